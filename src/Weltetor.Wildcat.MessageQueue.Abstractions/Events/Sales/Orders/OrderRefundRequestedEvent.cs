/*
 * Event requesting a refund of an order under a given refund reference. The event itself is at
 * 1.1, and the nested Order's DTO version can raise the highest version above that.
 */
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Sales.Orders
{
    public class OrderRefundRequestedEvent : BaseEvent
    {
        public OrderRefundRequestedEvent(Order order, Guid refundReference)
        {
            Order = order;
            RefundReference = refundReference;
        }

        public OrderRefundRequestedEvent()
        {
        }

        public Order Order { get; set; }
        public Guid RefundReference { get; set; }

        public override Version GetDtoVersion() => new(1, 1);

        protected override IEnumerable<Version> GetSubVersions()
        {
            yield return Order.GetDtoVersion();
        }
    }
}
