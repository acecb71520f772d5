/*
 * Event carrying the items removed from a check at one outlet, with their check metadata. Its
 * highest version weighs the event's 1.0 against the first item's DTO version.
 */
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checks;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class CheckItemRemovedEvent : BaseEvent
    {
        public CheckItemRemovedEvent()
        {
        }
        public CheckItemRemovedEvent(Guid outletId, List<CheckItem> items, List<CheckMetaData> metadata)
        {
            OutletId = outletId;
            Items = items;
            Metadata = metadata;
        }


        public Guid OutletId { get; set; }
        public List<CheckItem> Items { get; set; }
        public List<CheckMetaData> Metadata { get; set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // Only the first item is asked for its version. An empty Items list makes First throw
            // when GetHighestVersion enumerates this.
            yield return Items.First().GetDtoVersion();
        }

    }
}
