/*
 * Reports a new count of open checks for one outlet as a version 1.0 event; the count is stored as
 * given, with no range check.
 */
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class CheckOpenCountUpdatedEvent : BaseEvent
    {
        /// <summary>
        /// Leaves OutletId as Guid.Empty and OpenChecksCount as zero until they are assigned.
        /// </summary>
        public CheckOpenCountUpdatedEvent()
        {
        }

        public CheckOpenCountUpdatedEvent(Guid outletId, int openChecksCount)
        {
            OutletId = outletId;
            OpenChecksCount = openChecksCount;
        }

        public Guid OutletId { get; set; }

        public int OpenChecksCount { get; set; }

        public override Version GetDtoVersion()
        {
            return new Version(1, 0);
        }

        protected override IEnumerable<Version> GetSubVersions()
        {
            return new List<Version>();
        }
    }
}
