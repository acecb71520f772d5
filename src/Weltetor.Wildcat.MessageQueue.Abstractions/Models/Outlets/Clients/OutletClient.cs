/*
 * Carries one client registered at an outlet as a message-queue payload: a name, an optional
 * client group id, a client type, a client key, and created, modified and optional deleted times.
 * The full constructor copies each argument and then derives SourceModified from Created, Modified
 * and Deleted. The parameterless constructor leaves SourceModified at its default.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Outlets.Clients
{
    public class OutletClient : IMessageQueueDto
    {
        public OutletClient(Guid id,
                            DateTime created,
                            DateTime modified,
                            Guid outletId,
                            string name,
                            Guid? outletClientGroupId,
                            ClientTypes outletClientType,
                            string clientKey,
                            DateTime? deleted)
        {
            Id = id;
            Created = created;
            Modified = modified;
            OutletId = outletId;
            Name = name;
            OutletClientGroupId = outletClientGroupId;
            OutletClientType = outletClientType;
            ClientKey = clientKey;
            Deleted = deleted;
            SourceModified = DateTimeExtensions.MaxCoalesceUtcNow(Created, Modified, Deleted);
        }

        public OutletClient()
        {
            // Needed for converting from JSON
        }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public Guid OutletId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a client may exist without any group; no check ties it to a ClientGroup
        /// with the same OutletId.
        /// </summary>
        public Guid? OutletClientGroupId { get; set; }
        public ClientTypes OutletClientType { get; set; }
        public string ClientKey { get; set; }
        public DateTime? Deleted { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            // Version 2.0, so Minor is 0 and Build and Revision are -1.
            return new Version(2, 0);
        }
    }
}
