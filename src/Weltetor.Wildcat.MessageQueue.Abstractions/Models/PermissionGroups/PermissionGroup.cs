/*
 * Carries a tenant's named permission group as a message-queue payload, with its permission links
 * and created and modified times. The full constructor stores the permission collection by
 * reference and derives SourceModified. The parameterless constructor leaves SourceModified for
 * JSON conversion to set.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.PermissionGroups
{
    public class PermissionGroup : IMessageQueueDto
    {
        public PermissionGroup(Guid id, DateTime created, DateTime modified, Guid tenantId, string name, IReadOnlyCollection<PermissionGroupPermission> permissions)
        {
            Id = id;
            Created = created;
            Modified = modified;
            TenantId = tenantId;
            Name = name;
            Permissions = permissions;
            // Uses the parameters rather than the properties, so moving it above the assignments
            // would give the same result; no deletion time takes part.
            SourceModified = DateTimeExtensions.MaxCoalesceUtcNow(created, modified);
        }

        public PermissionGroup()
        {
            // Needed for converting from JSON
        }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public Guid TenantId { get; set; }
        public string Name { get; set; }
        public IReadOnlyCollection<PermissionGroupPermission> Permissions { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            return new Version(1, 1);
        }
    }
}
