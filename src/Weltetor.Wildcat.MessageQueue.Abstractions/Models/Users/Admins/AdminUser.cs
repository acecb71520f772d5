/*
 * Carries an admin user as a message-queue payload, linked to an identity user and holding an
 * email address, a personal name, a creation time and an optional deletion time. There is no
 * Modified field, so the constructor derives SourceModified only from Created and Deleted through
 * MaxCoalesceUtcNow. The parameterless constructor leaves it at its default.
 */
#nullable disable

using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Users.Admins;

public class AdminUser : IMessageQueueDto
{
    public AdminUser(Guid id, Guid identityUserId, EmailAddress email, PersonalName name, DateTime created, DateTime? deleted)
    {
        Id = id;
        IdentityUserId = identityUserId;
        Email = email;
        Name = name;
        Created = created;
        Deleted = deleted;
        SourceModified = Created.MaxCoalesceUtcNow(Deleted);
    }
    
    public AdminUser()
    {
    }

    public Guid Id { get; set; }
    public Guid IdentityUserId { get; set; }
    public EmailAddress Email { get; set; }
    public PersonalName Name { get; set; }
    public DateTime Created { get; set; }
    public DateTime? Deleted { get; set; }
    
    /// <summary>
    /// Used for handling out of order delivery.
    /// </summary>
    public DateTime SourceModified { get; set; }

    public Version GetDtoVersion() => new Version(1, 0);
}
