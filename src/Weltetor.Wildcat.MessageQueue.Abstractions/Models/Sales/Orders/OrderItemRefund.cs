/*
 * Records one refund against an order item: the refunded quantity, its status, a reference id and
 * a caller-supplied SourceModified. It is carried in OrderItem.Refunds.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderItemRefund : IMessageQueueDto
    {
        public Version GetDtoVersion() => new Version(1, 0);

        #region constructors

        /// <summary>
        /// Status here is not nullable, so every refund entry has a status, while the enclosing
        /// OrderItem.Status may be null.
        /// </summary>
        public OrderItemRefund(
            Guid id,
            Quantity quantity,
            RefundStatuses status,
            Guid refundReference,
            DateTime sourceModified)
        {
            Id = id;
            Quantity = quantity;
            Status = status;
            RefundReference = refundReference;
            SourceModified = sourceModified;
        }

        public OrderItemRefund()
        {
        }

        #endregion

        public Guid Id { get; set; }
        public Quantity Quantity { get; set; }
        public RefundStatuses Status { get; set; }
        public Guid RefundReference { get; set; }
        public DateTime SourceModified { get; set; }
    }
}
