/*
 * Event announcing an added template item, carrying that item as its only payload.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Templates;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Templates
{
    public class TemplateItemAddedEvent : BaseEvent
    {
        public TemplateItemAddedEvent(TemplateItem templateItem)
        {
            TemplateItem = templateItem;
        }

        public TemplateItemAddedEvent()
        {
        }

        public TemplateItem TemplateItem { get; set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // The TemplateItem's own version is not reported, so GetHighestVersion always returns
            // the event's 1.0, whatever the item holds.
            return Enumerable.Empty<Version>();
        }
    }
}
