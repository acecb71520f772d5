/*
 * Carries a customer as a message-queue payload: identity link, name, email, phone, language,
 * birth date, gender, disable and delete times, a list of addresses and a list of messaging
 * providers. The constructor derives SourceModified from Created, Modified, Deleted and Disabled
 * through MaxCoalesceUtcNow. Addresses and providers have their own Created and Modified times,
 * which are not part of that call. Nullable annotations are off for the file.
 */
#nullable disable

using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Users.Customers;

public class Customer : IMessageQueueDto
{
    public Customer(Guid id, DateTime created, DateTime modified, Guid identityUserId, PersonalName name, EmailAddress email, string telephoneNumber, LanguageCode languageCode, DateTime dateOfBirth, GenderTypes gender, DateTime? deleted, DateTime? disabled, List<CustomerAddress> addresses, List<MessagingProvider> messagingProviders)
    {
        Id = id;
        Created = created;
        Modified = modified;
        IdentityUserId = identityUserId;
        Name = name;
        Email = email;
        TelephoneNumber = telephoneNumber;
        LanguageCode = languageCode;
        DateOfBirth = dateOfBirth;
        Gender = gender;
        Deleted = deleted;
        Disabled = disabled;
        // Both lists are kept as the caller's references, so the caller's later changes to them
        // are visible here.
        Addresses = addresses;
        MessagingProviders = messagingProviders;
        SourceModified = Created.MaxCoalesceUtcNow(Modified, Deleted, Disabled);
    }

    /// <summary>
    /// Leaves SourceModified at its default and both lists null until they are set.
    /// </summary>
    public Customer()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public Guid IdentityUserId { get; set; }
    /// <summary>
    /// The null initializer runs before either constructor body. The full constructor then
    /// overwrites it, while the parameterless one leaves Name null.
    /// </summary>
    public PersonalName Name { get; set; } = null!;
    public EmailAddress Email { get; set; }
    public string TelephoneNumber { get; set; }
    public LanguageCode LanguageCode { get; set; }
    /// <summary>
    /// A non-nullable DateTime, so an unknown birth date cannot be null and stays at DateTime's
    /// default unless set.
    /// </summary>
    public DateTime DateOfBirth { get; set; }
    public GenderTypes Gender { get; set; }
    public DateTime? Deleted { get; set; }
    public DateTime? Disabled { get; set; }
    public List<CustomerAddress> Addresses { get; set; }
    public List<MessagingProvider> MessagingProviders { get; set; }

    /// <summary>
    /// Used for handling out of order delivery.
    /// </summary>
    public DateTime SourceModified { get; set; }

    /// <summary>
    /// Returns a new Version of 1.4 on each call, regardless of the data.
    /// </summary>
    public Version GetDtoVersion() => new Version(1, 4);
}

public class CustomerAddress
{
    public CustomerAddress(Guid id, DateTime created, DateTime modified, AddressTypes addressType, string title, Address address, string note)
    {
        Id = id;
        Created = created;
        Modified = modified;
        AddressType = addressType;
        Title = title;
        Address = address;
        Note = note;
    }
    
    public CustomerAddress()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public AddressTypes AddressType { get; set; }
    public string Title { get; set; }
    public Address Address { get; set; }
    public string Note { get; set; }
}

public class MessagingProvider
{
    /// <summary>
    /// Stores the values as given; ExternalIdentifier and AppId may be null.
    /// </summary>
    public MessagingProvider(Guid id, DateTime created, DateTime modified, string? externalIdentifier, string? appId, MessagingProviderTypes type)
    {
        Id = id;
        Created = created;
        Modified = modified;
        ExternalIdentifier = externalIdentifier;
        AppId = appId;
        Type = type;
    }

    public MessagingProvider()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public string? ExternalIdentifier { get; set; }
    public string? AppId { get; set; }
    public MessagingProviderTypes Type { get; set; }
}
