/*
 * Carries a tenant user as a message-queue payload: tenant, identity link, email, name, optional
 * social security number, disable and delete times, a tenant-admin flag, and three read-only
 * collections of authentications, outlet links and per-outlet permission groups. The constructor
 * derives SourceModified from Created, Modified, Disabled and Deleted through MaxCoalesceUtcNow;
 * changes inside the collections do not enter that call. The parameterless constructor leaves
 * SourceModified at its default and the collections null.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Users.TenantUsers;

public class TenantUser : IMessageQueueDto
{
    public TenantUser(Guid id, Guid tenantId, DateTime created, DateTime modified, Guid identityUserId, EmailAddress email, PersonalName name, string? socialSecurityNumber, DateTime? disabled, DateTime? deleted, IReadOnlyCollection<TenantUserAuthentication> authentications, IReadOnlyCollection<TenantUserOutlet> outlets, IReadOnlyCollection<TenantUserPermissionGroup> permissionGroups, bool isTenantAdmin)
    {
        Id = id;
        TenantId = tenantId;
        Created = created;
        Modified = modified;
        IdentityUserId = identityUserId;
        Email = email;
        Name = name;
        SocialSecurityNumber = socialSecurityNumber;
        Disabled = disabled;
        Deleted = deleted;
        // The collections are stored as passed. IReadOnlyCollection hides mutation through these
        // properties, but whoever holds the underlying object can still change it, and the setters
        // can replace a collection whole.
        Authentications = authentications;
        Outlets = outlets;
        PermissionGroups = permissionGroups;
        IsTenantAdmin = isTenantAdmin;
        SourceModified = Created.MaxCoalesceUtcNow(Modified, Disabled, Deleted);
    }
    
    public TenantUser()
    {
    }

    public Guid Id { get; set; }
    public Guid TenantId { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public Guid IdentityUserId { get; set; }
    public EmailAddress Email { get; set; } = null!;
    public PersonalName Name { get; set; } = null!;
    public string? SocialSecurityNumber { get; set; }
    public DateTime? Disabled { get; set; }
    public DateTime? Deleted { get; set; }
    public IReadOnlyCollection<TenantUserAuthentication> Authentications { get; set; } = null!;
    public IReadOnlyCollection<TenantUserOutlet> Outlets { get; set; } = null!;
    public IReadOnlyCollection<TenantUserPermissionGroup> PermissionGroups { get; set; } = null!;
    public bool IsTenantAdmin { get; set; }

    /// <summary>
    /// Used for handling out of order delivery.
    /// </summary>
    public DateTime SourceModified { get; set; }

    /// <summary>
    /// Returns a new Version of 1.2 on each call, independent of the data.
    /// </summary>
    public Version GetDtoVersion() => new Version(1, 2);
}

public class TenantUserAuthentication
{
    public TenantUserAuthentication(Guid id, AuthenticationTypes authenticationType, string authentication)
    {
        Id = id;
        AuthenticationType = authenticationType;
        Authentication = authentication;
    }
    
    public TenantUserAuthentication()
    {
    }

    public Guid Id { get; set; }
    public AuthenticationTypes AuthenticationType { get; set; }
    /// <summary>
    /// Set to null by the parameterless constructor, despite its non-nullable type.
    /// </summary>
    public string Authentication { get; set; } = null!;
}

public class TenantUserOutlet
{
    public TenantUserOutlet(Guid id, Guid? outletId)
    {
        Id = id;
        OutletId = outletId;
    }
    
    public TenantUserOutlet()
    {
    }

    public Guid Id { get; set; }
    /// <summary>
    /// Nullable here, unlike TenantUserPermissionGroup.OutletId, so an outlet link may carry no
    /// outlet.
    /// </summary>
    public Guid? OutletId { get; set; }
}

public class TenantUserPermissionGroup
{
    public TenantUserPermissionGroup(Guid id, Guid permissionGroupId, Guid outletId)
    {
        Id = id;
        PermissionGroupId = permissionGroupId;
        OutletId = outletId;
    }
    
    public TenantUserPermissionGroup()
    {
    }

    public Guid Id { get; set; }
    public Guid PermissionGroupId { get; set; }
    /// <summary>
    /// Each permission group entry is tied to one outlet, so the same group over two outlets needs
    /// two entries.
    /// </summary>
    public Guid OutletId { get; set; }
}
