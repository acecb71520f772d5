/*
 * Pairs a link id with a permission id. PermissionGroup.Permissions holds a collection of these.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.PermissionGroups
{
    public class PermissionGroupPermission
    {
        public PermissionGroupPermission(Guid id, Guid permissionId)
        {
            Id = id;
            PermissionId = permissionId;
        }

        public PermissionGroupPermission()
        {
            // Needed for converting from JSON
        }

        public Guid Id { get; set; }
        public Guid PermissionId { get; set; }
    }
}
