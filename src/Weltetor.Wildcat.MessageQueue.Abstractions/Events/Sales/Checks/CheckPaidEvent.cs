/*
 * Event raised when a check is paid. It carries the payment id, the paid check, the payment time,
 * an optional reference number and the client id.
 */
using Weltetor.Wildcat.Domain.Abstractions.Models;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checks;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Sales.Checks
{
    public class CheckPaidEvent : BaseEvent
    {
        public CheckPaidEvent()
        {
        }

        public CheckPaidEvent(Guid paymentId, Check check, DateTime paidAt, long? referenceNumber, Guid clientId)
        {
            PaymentId = paymentId;
            Check = check;
            PaidAt = paidAt;
            ReferenceNumber = referenceNumber;
            ClientId = clientId;
        }

        public Guid PaymentId { get; set; }
        public Check Check { get; set; }
        public DateTime PaidAt { get; set; }
        public long? ReferenceNumber { get; set; }
        public Guid ClientId { get; set; }

        /// <summary>
        /// The event's own version is 1.2. If the nested Check reports 1.0, GetHighestVersion
        /// returns 1.2; a Check at 2.0 would make it 2.0.
        /// </summary>
        public override Version GetDtoVersion() => new(1, 2);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // Check must be non-null by the time GetHighestVersion enumerates this.
            yield return Check.GetDtoVersion();
        }
    }
}
