/*
 * A message-queue DTO describing a sale source: its identity, tenant, name, type, optional API
 * token and timestamps. The full constructor copies every field and then derives SourceModified
 * from Created, Modified and Deleted. The parameterless one leaves all properties at their
 * defaults for callers or serializers to fill.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.SaleSources
{
    public class SaleSource : IMessageQueueDto
    {

        public SaleSource(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid? tenantId,
            string name,
            DateTime? deleted,
            SaleSourceTypes type,
            Guid? apiTokenId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            TenantId = tenantId;
            Name = name;
            Deleted = deleted;
            Type = type;
            ApiTokenId = apiTokenId;

            // Must run after the assignments above, since it reads the Created, Modified and
            // Deleted properties just set.
            SourceModified = Created
                .MaxCoalesceUtcNow(Modified, Deleted);
        }

        public SaleSource()
        { }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public Guid? TenantId { get; set; }
        public string Name { get; set; }
        public DateTime? Deleted { get; set; }
        public SaleSourceTypes Type { get; set; }
        public Guid? ApiTokenId { get; set; }

        /// <summary>
        /// Source Modified is used for change detection in destination systems
        /// it is the time of the most recent change to the source table 
        /// </summary>
        public DateTime SourceModified { get; set; }

        /// <summary>
        /// Fixed at 1.0 for every instance, independent of the field values.
        /// </summary>
        public Version GetDtoVersion()
        {
            return new Version(1, 0);
        }

    }
}
