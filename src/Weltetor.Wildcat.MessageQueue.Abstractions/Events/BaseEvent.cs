/*
 * Base for queue events: it stamps SourceModified with the UTC time the event was built and
 * combines the event's own DTO version with the versions of any nested DTOs.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Printing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public abstract class BaseEvent : IMessageQueueEvent
    {
        protected BaseEvent()
        {
            SourceModified = DateTime.UtcNow;
        }

        public virtual DateTime SourceModified { get; set; }

        public Version GetHighestVersion()
        {
            var versions = GetSubVersions().ToList();
            // Adding the event's own version keeps the list non-empty, so Max always has a value.
            // For example, an own version of 1.2 with a nested 1.0 gives 1.2.
            versions.Add(GetDtoVersion());

            return versions.Max();
        }

        public abstract Version GetDtoVersion();

        protected abstract IEnumerable<Version> GetSubVersions();
    }
}
