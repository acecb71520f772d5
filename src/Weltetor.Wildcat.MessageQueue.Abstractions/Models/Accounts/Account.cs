/*
 * Queue DTO for a tenant account with name, number and description. It reports version 1.0.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Accounts
{
    public class Account : IMessageQueueDto
    {
        public Account(Guid id, Guid tenantId, DateTime created, DateTime modified, string name, string number, string description, DateTime? deleted)
        {
            Id = id;
            TenantId = tenantId;
            Created = created;
            Modified = modified;
            Name = name;
            Number = number;
            Description = description;
            Deleted = deleted;
            // SourceModified is computed once, from the created, modified and deleted times,
            // through MaxCoalesceUtcNow. Later changes to those properties do not update it.
            SourceModified = created.MaxCoalesceUtcNow(modified, deleted);
        }
        /// <summary>
        /// The parameterless constructor leaves SourceModified at default(DateTime) rather than a
        /// computed value.
        /// </summary>
        public Account()
        {
        }

        public Guid Id { get; set; }
        public Guid TenantId { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public DateTime? Deleted { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion() => new(1, 0);
    }
}
