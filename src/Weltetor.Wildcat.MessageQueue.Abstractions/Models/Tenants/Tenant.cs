/*
 * Carries a tenant as a message-queue payload: name, currency, shareable types, tenant type,
 * disable and delete times, and two feature flags. The constructor derives SourceModified from
 * Created together with Modified, Disabled and Deleted through MaxCoalesceUtcNow, so disabling or
 * deleting feeds into it as well as ordinary edits. The parameterless constructor leaves it at its
 * default.
 */
#nullable disable

using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Tenants;

public class Tenant : IMessageQueueDto
{
    public Tenant(Guid id, DateTime created, DateTime modified, string name, CurrencyCode currency, ShareableTypes shareableTypes, TenantTypes type, DateTime? disabled, DateTime? deleted, bool hasFlexibleTaxRate, bool useCentralControlUnit)
    {
        Id = id;
        Created = created;
        Modified = modified;
        Name = name;
        Currency = currency;
        ShareableTypes = shareableTypes;
        Type = type;
        Disabled = disabled;
        Deleted = deleted;
        HasFlexibleTaxRate = hasFlexibleTaxRate;
        UseCentralControlUnit = useCentralControlUnit;
        // Reads the properties assigned above, so this line must stay last; it is computed once
        // and does not follow later changes.
        SourceModified = Created.MaxCoalesceUtcNow(Modified, Disabled, Deleted);
    }

    public Tenant()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public string Name { get; set; }
    public CurrencyCode Currency { get; set; }
    public ShareableTypes ShareableTypes { get; set; }
    public TenantTypes Type { get; set; }
    public DateTime? Disabled { get; set; }
    public DateTime? Deleted { get; set; }
    public bool HasFlexibleTaxRate { get; set; }
    public bool UseCentralControlUnit { get; set; }

    /// <summary>
    /// Used for handling out of order delivery.
    /// </summary>
    public DateTime SourceModified { get; set; }

    /// <summary>
    /// Returns a new Version of 1.3 on each call, independent of the data.
    /// </summary>
    public Version GetDtoVersion() => new Version(1, 3);
}
