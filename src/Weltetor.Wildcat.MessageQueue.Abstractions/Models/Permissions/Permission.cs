/*
 * Carries a permission record as a versioned message-queue DTO. The full constructor copies each
 * field and derives SourceModified from the created and modified timestamps, while the empty
 * constructor leaves every property at its default.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.Models.Permissions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Permissions
{
    public class Permission : IMessageQueueDto
    {
        public Permission(Guid id, DateTime created, DateTime modified, string name, PermissionClientTypes clientType)
        {
            Id = id;
            Created = created;
            Modified = modified;
            Name = name;
            ClientType = clientType;
            // Computed once here through MaxCoalesceUtcNow; later changes to Created or Modified
            // through their setters do not update it.
            SourceModified = created.MaxCoalesceUtcNow(modified);
        }

        public Permission()
        {

        }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public string Name { get; set; }
        public PermissionClientTypes ClientType { get; set; }

        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            return new Version(1, 0);
        }
    }
}
