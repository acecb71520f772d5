/*
 * Queue event asking for a retry of an integration log entry, pointing at it through
 * IntegrationLogId along with tenant, identifier, integration, entity type and direction. Unlike
 * IntegrationLogEvent, it carries no outlet, external id or data.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class IntegrationLogRetryEvent : BaseEvent
    {
        /// <summary>
        /// Leaves each property at its default so the properties can be set afterwards; only
        /// SourceModified is filled, by the base constructor.
        /// </summary>
        public IntegrationLogRetryEvent()
        {
        }
        public IntegrationLogRetryEvent(Guid tenantId, string identifier, Guid integrationId, Guid integrationLogId, IntegrationTypes integrationTypes, IntegrationLogEntityTypes integrationEntityType, Directions direction)
        {
            TenantId = tenantId;
            Identifier = identifier;
            IntegrationId = integrationId;
            IntegrationLogId = integrationLogId;
            IntegrationTypes = integrationTypes;
            IntegrationEntityType = integrationEntityType;
            Direction = direction;
        }

        public Guid TenantId { get; set; }
        public string Identifier { get; set; }
        public Guid IntegrationId { get; set; }
        public Guid IntegrationLogId { get; set; }
        public IntegrationTypes IntegrationTypes { get; set; }
        public IntegrationLogEntityTypes IntegrationEntityType { get; set; }
        public Directions Direction { get; set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // Nothing nested is versioned, so the event's highest version is always its own 1.0.
            return new List<Version>();
        }
    }
}
