/*
 * Event recording a tip change on an order at an outlet. It carries the payment method used, the
 * tip before and after as Money values, and optional ids of the tenant user and client tied to the
 * closed check.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Sales.Orders
{
    public class OrderSetTipEvent : BaseEvent
    {
        public OrderSetTipEvent()
        {
        }

        public OrderSetTipEvent(Guid orderId, Guid outletId, PaymentMethod paymentMethod, Money previousTip, Money newTip, Guid? closedCheckTenantUserId, Guid? closedCheckClientId)
        {
            OrderId = orderId;
            OutletId = outletId;
            PaymentMethod = paymentMethod;
            PreviousTip = previousTip;
            NewTip = newTip;
            ClosedCheckTenantUserId = closedCheckTenantUserId;
            ClosedCheckClientId = closedCheckClientId;
        }

        public Guid OrderId { get; set; }
        public Guid OutletId { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public Money PreviousTip { get; set; }
        public Money NewTip { get; set; }
        /// <summary>
        /// Both closed-check ids are nullable and are stored as passed, including null.
        /// </summary>
        public Guid? ClosedCheckTenantUserId { get; set; }
        public Guid? ClosedCheckClientId { get; set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // The Money and PaymentMethod values are not versioned here, so the highest version
            // stays 1.0.
            return new List<Version>();
        }
    }
}
