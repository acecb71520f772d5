/*
 * Snapshot of one checkout line: the ordered product, quantities and unit, per-unit and total
 * prices and material cost, discount, note, product modifications and tax lines. Newtonsoft builds
 * it through the JsonConstructor by parameter name. It reports DTO version 1.0, while its
 * modification and tax entries carry no version.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

public class CheckoutItem : IMessageQueueDto
{
    /// <summary>
    /// Every argument is stored as given, with no validation and no copy of the lists; values
    /// missing from the payload arrive as null or default.
    /// </summary>
    [JsonConstructor]
    public CheckoutItem(Guid id, DateTime created, DateTime modified, Guid? parentId, OrderedProduct product, 
        bool autoAccept, Quantity quantity, Quantity unitQuantity, Unit unit, 
        PricePerUnit productPriceInclTax, PricePerUnit productPriceExclTax, PricePerUnit productMaterialCostExclTax, Money totalPriceInclTax, 
        Money totalPriceExclTax, Money totalMaterialCostExclTax, Money discountAmountInclTax, Money discountAmountExclTax, 
        DiscountValue discount, Guid? upsellGroupId, string note, List<CheckoutItemProductModification> modifications, 
        List<CheckoutTax> taxes)
    {
        Id = id;
        Created = created;
        Modified = modified;
        ParentId = parentId;
        Product = product;
        AutoAccept = autoAccept;
        Quantity = quantity;
        UnitQuantity = unitQuantity;
        Unit = unit;
        ProductPriceInclTax = productPriceInclTax;
        ProductPriceExclTax = productPriceExclTax;
        ProductMaterialCostExclTax = productMaterialCostExclTax;
        TotalPriceInclTax = totalPriceInclTax;
        TotalPriceExclTax = totalPriceExclTax;
        TotalMaterialCostExclTax = totalMaterialCostExclTax;
        DiscountAmountInclTax = discountAmountInclTax;
        DiscountAmountExclTax = discountAmountExclTax;
        Discount = discount;
        UpsellGroupId = upsellGroupId;
        Note = note;
        Modifications = modifications;
        Taxes = taxes;
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    /// <summary>
    /// Nullable, so an item may have no parent, and nothing here checks that a given ParentId
    /// matches another item's Id.
    /// </summary>
    public Guid? ParentId { get; set; }
    public OrderedProduct Product { get; set; }
    public bool AutoAccept { get; set; }
    public Quantity Quantity { get; set; }
    public Quantity UnitQuantity { get; set; }
    public Unit Unit { get; set; }
    /// <summary>
    /// Per-unit prices use PricePerUnit, while the totals below use Money. This class does not
    /// derive the totals from price times quantity, so each total is only as consistent as the
    /// producer made it.
    /// </summary>
    public PricePerUnit ProductPriceInclTax { get; set; }
    public PricePerUnit ProductPriceExclTax { get; set; }
    public PricePerUnit ProductMaterialCostExclTax { get; set; }
    public Money TotalPriceInclTax { get; set; }
    public Money TotalPriceExclTax { get; set; }
    public Money TotalMaterialCostExclTax { get; set; }
    public Money DiscountAmountInclTax { get; set; }
    public Money DiscountAmountExclTax { get; set; }
    public DiscountValue Discount { get; set; }
    public Guid? UpsellGroupId { get; set; }
    public string Note { get; set; }
    public List<CheckoutItemProductModification> Modifications { get; set; }
    public List<CheckoutTax> Taxes { get; set; }

    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}
