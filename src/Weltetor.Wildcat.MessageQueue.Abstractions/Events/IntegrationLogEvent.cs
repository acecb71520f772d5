/*
 * Queue event describing one integration log entry: tenant, outlet, identifier, integration,
 * entity type, direction, external id and a raw data string. The full constructor copies each
 * argument as given.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class IntegrationLogEvent : BaseEvent
    {
        /// <summary>
        /// The parameterless constructor leaves every property at its default, and the base
        /// constructor sets only SourceModified. The properties are then filled one by one through
        /// their public setters.
        /// </summary>
        public IntegrationLogEvent()
        {
        }
        public IntegrationLogEvent(Guid tenantId, Guid outletId, string identifier, Guid integrationId, IntegrationTypes integrationTypes, IntegrationLogEntityTypes integrationEntityType, Directions direction, string externalId, string data)
        {
            TenantId = tenantId;
            OutletId = outletId;
            Identifier = identifier;
            IntegrationId = integrationId;
            IntegrationTypes = integrationTypes;
            IntegrationEntityType = integrationEntityType;
            Direction = direction;
            ExternalId = externalId;
            Data = data;
        }

        public Guid TenantId { get; set; }
        public Guid OutletId { get; set; }
        public string Identifier { get; set; }
        public Guid IntegrationId { get; set; }
        public IntegrationTypes IntegrationTypes { get; set; }
        public IntegrationLogEntityTypes IntegrationEntityType { get; set; }
        public Directions Direction { get; set; }
        public string ExternalId { get; set; }
        public string Data { get; set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // No nested DTOs are versioned, so GetHighestVersion always returns 1.0 for this
            // event.
            return new List<Version>();
        }
    }
}
