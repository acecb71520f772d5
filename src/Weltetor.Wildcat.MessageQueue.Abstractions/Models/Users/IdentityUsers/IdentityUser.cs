/*
 * Carries an identity user as a message-queue payload: name, email, disable and delete times, and
 * a list of provider logins, each pairing an authentication provider with that provider's user id.
 * The constructor derives SourceModified from Created, Modified, Deleted and Disabled through
 * MaxCoalesceUtcNow. The parameterless constructor leaves it at its default.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Users.IdentityUsers;

public class IdentityUser : IMessageQueueDto
{
    public IdentityUser(Guid id, DateTime created, DateTime modified, PersonalName name, EmailAddress email, DateTime? deleted, DateTime? disabled, List<IdentityUserAuthentication> authentications)
    {
        Id = id;
        Created = created;
        Modified = modified;
        Name = name;
        Email = email;
        Deleted = deleted;
        Disabled = disabled;
        Authentications = authentications;
        SourceModified = Created.MaxCoalesceUtcNow(Modified, Deleted, Disabled);
    }
    
    public IdentityUser()
    {
    }
    
    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    /// <summary>
    /// These null! initializers only silence nullable warnings. The values are null and stay null
    /// after the parameterless constructor until they are assigned.
    /// </summary>
    public PersonalName Name { get; set; } = null!;
    public EmailAddress Email { get; set; } = null!;
    public DateTime? Deleted { get; set; }
    public DateTime? Disabled { get; set; }
    public List<IdentityUserAuthentication> Authentications { get; set; } = null!;
    
    /// <summary>
    /// Used for handling out of order delivery.
    /// </summary>
    public DateTime SourceModified { get; set; }

    public Version GetDtoVersion() => new Version(1, 1);
}

public class IdentityUserAuthentication
{
    public IdentityUserAuthentication(AuthenticationProviders provider, string providerUserId)
    {
        Provider = provider;
        ProviderUserId = providerUserId;
    }
    
    public IdentityUserAuthentication()
    {
    }
    
    public AuthenticationProviders Provider { get; set; }
    /// <summary>
    /// Also null after the parameterless constructor, despite the non-nullable type.
    /// </summary>
    public string ProviderUserId { get; set; } = null!;
}
