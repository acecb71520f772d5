/*
 * Queue event sending a list of prints to print destinations for one outlet, with shared header
 * info. Its highest version comes from the event's 1.0 and each print's DTO version.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class PrintEvent : BaseEvent
    {
        public PrintEvent()
        {
        }
        public PrintEvent(Guid outletId, List<PrintDestination> destinations, List<Models.Printing.Print> prints, PrintHeaderInfo headerInfo)
        {
            OutletId = outletId;
            Destinations = destinations;
            Prints = prints;
            HeaderInfo = headerInfo;
        }

        public Guid OutletId { get; set; }
        public List<PrintDestination> Destinations { get; set; }
        public List<Models.Printing.Print> Prints { get; set; }
        public PrintHeaderInfo HeaderInfo { get; set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // Distinct drops repeated versions before they reach Max. Null Prints throws when this
            // is enumerated. An empty Prints list yields nothing, which leaves 1.0 as the result.
            foreach (var version in Prints.Select(i => i.GetDtoVersion()).Distinct())
                yield return version;
        }
    }
}
