/*
 * Describes a change to an order's payment, holding the new OrderPayment and the PaymentMethod it
 * had before, as a version 1.0 event.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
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

        public OrderPayment Payment { get; set; }

        public PaymentMethod OldPaymentMethod { get; set; }

        public override Version GetDtoVersion()
        {
            return new Version(1, 0);
        }

        /// <summary>
        /// Yields the nested OrderPayment's DTO version when enumerated, so Payment must be set by
        /// then; OldPaymentMethod contributes no sub-version.
        /// </summary>
        protected override IEnumerable<Version> GetSubVersions()
        {
            yield return Payment.GetDtoVersion();
        }
    }
}
