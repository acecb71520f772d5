/*
 * Describes one line of a sales order for the message queue: the ordered product, quantities and
 * unit, per-unit and total prices with and without tax, discounts, refunds, ticketing and sale
 * times, taxes and product modifications. Items holds child OrderItem objects of the same type, so
 * a line can nest further lines, and ParentItemId is an optional id alongside them. The full
 * constructor copies each argument unchanged, and the parameterless one serves deserializers and
 * object initializers.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderItem : IMessageQueueDto
    {
        /// <summary>
        /// Version 1.9 is returned for every instance, regardless of which fields are filled.
        /// </summary>
        public Version GetDtoVersion() => new Version(1, 9);

        #region constructors
        /// <summary>
        /// No value is validated or derived here. Totals, discount and refunded amounts are taken
        /// as given rather than computed from Quantity and the unit prices, so callers must pass
        /// consistent figures, and null lists stay null.
        /// </summary>
        public OrderItem(
            Guid id,
            OrderedProduct product,
            Quantity quantity,
            Quantity unitQuantity,
            Quantity refundedQuantity,
            Unit unit,
            PricePerUnit productPriceInclTax,
            PricePerUnit productPriceExclTax,
            Money productPricePerQuantityInclTax,
            PricePerUnit productMaterialCostExclTax,
            Money totalPriceInclTax,
            Money totalPriceExclTax,
            Money totalMaterialCostExclTax,
            Money discountAmountInclTax,
            Money discountAmountExclTax,
            Money refundedAmountInclTax,
            Money refundedAmountExclTax,
            DiscountInfo discountInfo,
            DiscountValue discount,
            DateTime? ticketedAt,
            Guid? ticketedTenantUserId,
            DateTime soldAt,
            Guid? parentItemId,
            List<OrderTax> taxes,
            List<OrderItemProductModification> modifications,
            List<OrderItemRefund> refunds,
            RefundStatuses? status,
            List<OrderItem> items,
            DateTime sourceModified)
        {
            Id = id;
            Product = product;
            Quantity = quantity;
            UnitQuantity = unitQuantity;
            RefundedQuantity = refundedQuantity;
            Unit = unit;
            ProductPriceInclTax = productPriceInclTax;
            ProductPriceExclTax = productPriceExclTax;
            ProductPricePerQuantityInclTax = productPricePerQuantityInclTax;
            ProductMaterialCostExclTax = productMaterialCostExclTax;
            TotalPriceInclTax = totalPriceInclTax;
            TotalPriceExclTax = totalPriceExclTax;
            TotalMaterialCostExclTax = totalMaterialCostExclTax;
            DiscountAmountInclTax = discountAmountInclTax;
            DiscountAmountExclTax = discountAmountExclTax;
            DiscountInfo = discountInfo;
            Discount = discount;
            TicketedAt = ticketedAt;
            TicketedTenantUserId = ticketedTenantUserId;
            SoldAt = soldAt;
            ParentItemId = parentItemId;
            Taxes = taxes;
            Modifications = modifications;
            Refunds = refunds;
            Status = status;
            Items = items;

            // The refunded amounts and SourceModified are assigned after Items, apart from the
            // rest. Each assignment is independent, so this order does not change the result.
            RefundedAmountInclTax = refundedAmountInclTax;
            RefundedAmountExclTax = refundedAmountExclTax;
            SourceModified = sourceModified;
        }

        /// <summary>
        /// Leaves every list null, the quantity and money values at their defaults and SoldAt at
        /// default(DateTime) until set.
        /// </summary>
        public OrderItem()
        {

        }

        #endregion

        public Guid Id { get; set; }
        public OrderedProduct Product { get; set; }
        public Quantity Quantity { get; set; }
        public Quantity UnitQuantity { get; set; }
        public Quantity RefundedQuantity { get; set; }
        public Unit Unit { get; set; }
        public PricePerUnit ProductPriceInclTax { get; set; }
        public PricePerUnit ProductPriceExclTax { get; set; }
        public Money ProductPricePerQuantityInclTax { get; set; }
        public PricePerUnit ProductMaterialCostExclTax { get; set; }
        public Money TotalPriceInclTax { get; set; }
        public Money TotalPriceExclTax { get; set; }
        public Money TotalMaterialCostExclTax { get; set; }
        public Money DiscountAmountInclTax { get; set; }
        public Money DiscountAmountExclTax { get; set; }
        public Money RefundedAmountInclTax { get; set; }
        public Money RefundedAmountExclTax { get; set; }
        public DiscountInfo DiscountInfo { get; set; }
        public DiscountValue Discount { get; set; }
        public DateTime? TicketedAt { get; set; }
        public Guid? TicketedTenantUserId { get; set; }
        public DateTime SoldAt { get; set; }
        public Guid? ParentItemId { get; set; }
        public List<OrderTax> Taxes { get; set; }
        public List<OrderItemProductModification> Modifications { get; set; }
        public List<OrderItemRefund> Refunds { get; set; }
        /// <summary>
        /// Nullable, unlike OrderItemRefund.Status, so an item can carry no overall refund status
        /// while each entry in Refunds keeps its own non-null status.
        /// </summary>
        public RefundStatuses? Status { get; set; }
        /// <summary>
        /// Recursive: each child is a full OrderItem with its own Items, so code walking this tree
        /// must handle any depth and a null list at any level.
        /// </summary>
        public List<OrderItem> Items { get; set; }
        public DateTime SourceModified { get; set; }
    }
}
