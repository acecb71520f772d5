/*
 * Pairs a payment id with the paid Check as a version 1.0 event whose sub-versions include the
 * Check's own DTO version.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checks;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class CheckPaidEvent : BaseEvent
    {
        public CheckPaidEvent()
        {
        }

        public CheckPaidEvent(Guid paymentId, Check check)
        {
            PaymentId = paymentId;
            Check = check;
        }

        public Guid PaymentId { get; set; }

        public Check Check { get; set; }

        public override Version GetDtoVersion()
        {
            return new Version(1, 0);
        }

        /// <summary>
        /// As an iterator, this reads Check only when the sequence is enumerated, so Check must be
        /// non-null by then.
        /// </summary>
        protected override IEnumerable<Version> GetSubVersions()
        {
            yield return Check.GetDtoVersion();
        }
    }
}
