/*
 * One modification on a checkout item: optional item, replacement and group references with their
 * names, unit and total cost and material cost, a quantity, a free amount, a free-text value and a
 * sort position. It has no id, timestamps or version of its own.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

public class CheckoutItemProductModification
{
    /// <summary>
    /// All ids are nullable and the names are stored apart from them, so a modification may carry a
    /// name without an id. Nothing here checks that Cost and TotalCost agree with Quantity or
    /// FreeAmount.
    /// </summary>
    [JsonConstructor]
    public CheckoutItemProductModification(Guid? itemId, string itemName, Guid? replacementId, string replacementName, 
        Guid? groupId, string groupName, Money cost, Money materialCost, Money totalCost, Money totalMaterialCost, 
        Quantity quantity, Quantity freeAmount, string modificationValue, SortPosition position)
    {
        ItemId = itemId;
        ItemName = itemName;
        ReplacementId = replacementId;
        ReplacementName = replacementName;
        GroupId = groupId;
        GroupName = groupName;
        Cost = cost;
        MaterialCost = materialCost;
        TotalCost = totalCost;
        TotalMaterialCost = totalMaterialCost;
        Quantity = quantity;
        FreeAmount = freeAmount;
        ModificationValue = modificationValue;
        Position = position;
    }
    public Guid? ItemId { get; set; }
    public string ItemName { get; set; }
    public Guid? ReplacementId { get; set; }
    public string ReplacementName { get; set; }
    public Guid? GroupId { get; set; }
    public string GroupName { get; set; }
    public Money Cost { get; set; }
    public Money MaterialCost { get; set; }
    public Money TotalCost { get; set; }
    public Money TotalMaterialCost { get; set; }
    public Quantity Quantity { get; set; }
    public Quantity FreeAmount { get; set; }
    public string ModificationValue { get; set; }
    public SortPosition Position { get; set; }
}
