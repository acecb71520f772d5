/*
 * Event reporting the current number of open checks for an outlet. It nests no DTOs, so its
 * highest version is always its own 1.0.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checks;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Sales.Checks
{
    public class CheckOpenCountUpdatedEvent: BaseEvent
    {
        public CheckOpenCountUpdatedEvent()
        {
        }
        /// <summary>
        /// The count is stored exactly as given, with no range check.
        /// </summary>
        public CheckOpenCountUpdatedEvent(Guid outletId, int openChecksCount)
        {
            OutletId = outletId;
            OpenChecksCount = openChecksCount;
        }

        public Guid OutletId { get; set; }
        public int OpenChecksCount { get; set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            return new List<Version>();
        }

    }
}
