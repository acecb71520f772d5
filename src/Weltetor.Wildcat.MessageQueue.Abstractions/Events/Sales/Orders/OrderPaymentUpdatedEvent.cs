/*
 * Event announcing that an order's payment changed. It carries the order id, the updated payment
 * and the payment method the order had before.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Sales.Orders
{
    public class OrderPaymentUpdatedEvent : BaseEvent
    {
        public OrderPaymentUpdatedEvent()
        {
        }

        public OrderPaymentUpdatedEvent(Guid orderId, OrderPayment payment, PaymentMethod oldPaymentMethod)
        {
            OrderId = orderId;
            Payment = payment;
            OldPaymentMethod = oldPaymentMethod;
        }

        public Guid OrderId { get; set; }
        public OrderPayment Payment { get;  set; }
        public PaymentMethod OldPaymentMethod { get;  set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // Only Payment is versioned; OldPaymentMethod adds nothing. The result is therefore
            // the larger of 1.0 and the payment's DTO version.
            yield return Payment.GetDtoVersion();
        }
    }
}
