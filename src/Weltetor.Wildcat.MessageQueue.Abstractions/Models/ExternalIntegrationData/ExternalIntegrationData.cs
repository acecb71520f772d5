/*
 * Queue DTO linking a tenant to an external integration through an integration type, an external
 * id and a FortnoxData payload.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.ExternalIntegrationData.Fortnox;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.ExternalIntegrationData
{
    public class ExternalIntegrationData : IMessageQueueDto
    {
        public ExternalIntegrationData(Guid id, Guid tenantId, IntegrationTypes type, string externalId, FortnoxData fortnoxData, DateTime sourceModified)
        {
            Id = id;
            TenantId = tenantId;
            Type = type;
            ExternalId = externalId;
            FortnoxData = fortnoxData;
            // Unlike Account, CashInOut and Discount, this DTO takes SourceModified straight from
            // the caller instead of deriving it from timestamps.
            SourceModified = sourceModified;
        }
        public ExternalIntegrationData()
        {
        }

        public Guid Id { get; set; }
        public Guid TenantId { get; set; }
        public IntegrationTypes Type { get; set; }
        public string ExternalId { get; set; }
        public FortnoxData FortnoxData { get; set; }
        public DateTime SourceModified { get; set; }

        /// <summary>
        /// Version 1.0 also covers FortnoxData, since that nested type reports no version of its
        /// own.
        /// </summary>
        public Version GetDtoVersion() => new(1, 0);
    }
}
