/*
 * Records one change applied to an ordered product: the affected item, an optional replacement and
 * group, its costs, quantity, free amount, free-text value and sort position. It does not
 * implement IMessageQueueDto, so it has no version or SourceModified of its own. In the shown code
 * it appears inside OrderItem.Modifications.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderItemProductModification
    {
        #region constructors

        /// <summary>
        /// Copies each argument as given. The item, replacement and group ids are nullable, so a
        /// modification can carry only their names. Nothing checks that TotalCost matches Cost,
        /// Quantity or FreeAmount.
        /// </summary>
        public OrderItemProductModification(
            Guid? itemId,
            string itemName,
            Guid? replacementId,
            string replacementName,
            Guid? groupId,
            string groupName,
            Money cost,
            Money materialCost,
            Money totalCost,
            Quantity quantity,
            Quantity freeAmount,
            string modificationValue,
            SortPosition position)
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
            Quantity = quantity;
            FreeAmount = freeAmount;
            ModificationValue = modificationValue;
            Position = position;
        }

        public OrderItemProductModification()
        {

        }

        #endregion

        public Guid? ItemId { get; set; }
        public string ItemName { get; set; }
        public Guid? ReplacementId { get; set; }
        public string ReplacementName { get; set; }
        public Guid? GroupId { get; set; }
        public string GroupName { get; set; }
        public Money Cost { get; set; }
        public Money MaterialCost { get; set; }
        public Money TotalCost { get; set; }
        public Quantity Quantity { get; set; }
        public Quantity FreeAmount { get; set; }
        public string ModificationValue { get; set; }
        public SortPosition Position { get; set; }
    }
}
