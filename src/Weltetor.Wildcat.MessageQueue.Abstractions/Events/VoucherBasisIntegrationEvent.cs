/*
 * Event carrying an integration exchange for one voucher basis at an outlet: the integration, the
 * direction, an external id and a raw data string.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class VoucherBasisIntegrationEvent : BaseEvent
    {
        /// <summary>
        /// Leaves each property at its default; only SourceModified is set, by the base
        /// constructor.
        /// </summary>
        public VoucherBasisIntegrationEvent()
        {
        }
        public VoucherBasisIntegrationEvent(Guid outletId, Guid voucherBasisId, Guid integrationId, Directions direction, string externalId, string data)
        {
            OutletId = outletId;
            VoucherBasisId = voucherBasisId;
            IntegrationId = integrationId;
            Direction = direction;
            ExternalId = externalId;
            Data = data;
        }

        public Guid OutletId { get; set; }
        public Guid VoucherBasisId { get; set; }
        public Guid IntegrationId { get; set; }
        public Directions Direction { get; set; }
        public string ExternalId { get; set; }
        public string Data { get; set; }

        /// <summary>
        /// The event's own version is 1.1 and nothing nested is versioned, so GetHighestVersion
        /// always returns 1.1.
        /// </summary>
        public override Version GetDtoVersion() => new(1, 1);

        protected override IEnumerable<Version> GetSubVersions()
        {
            return new List<Version>();
        }
    }
}
