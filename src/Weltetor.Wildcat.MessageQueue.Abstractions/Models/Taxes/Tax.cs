/*
 * Carries a tenant's tax definition as a message-queue payload, with its value, a mandatory flag,
 * an optional deletion time and per-outlet settings that each hold an outlet, an optional account
 * and voucher tracking. The Tax constructor derives SourceModified from Created and Modified
 * through MaxCoalesceUtcNow. Deleted is not passed to that call, so setting only a deletion time
 * does not feed into it.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Taxes;

public class Tax : IMessageQueueDto
{
    public Tax(Guid id, DateTime created, DateTime modified, Guid tenantId, TaxValue value, bool isMandatory, DateTime? deleted, List<TaxOutletSettings> outletSettings)
    {
        Id = id;
        Created = created;
        Modified = modified;
        TenantId = tenantId;
        Value = value;
        IsMandatory = isMandatory;
        Deleted = deleted;
        // Holds the caller's list itself, not a copy.
        OutletSettings = outletSettings;
        SourceModified = Created.MaxCoalesceUtcNow(Modified);
    }

    public Tax()
    {
    }
    
    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public Guid TenantId { get; set; }
    public TaxValue Value { get; set; }
    public bool IsMandatory { get; set; }
    public DateTime? Deleted { get; set; }
    public List<TaxOutletSettings> OutletSettings { get; set; }

    /// <summary>
    /// Used for handling out of order delivery.
    /// </summary>
    public DateTime SourceModified { get; set; }

    public Version GetDtoVersion() => new Version(1, 0);
}

public class TaxOutletSettings
{
    public TaxOutletSettings(Guid id, Guid outletId, Guid? accountId, VoucherTracking voucherTracking)
    {
        Id = id;
        OutletId = outletId;
        AccountId = accountId;
        VoucherTracking = voucherTracking;
    }

    /// <summary>
    /// Leaves OutletId as Guid.Empty and AccountId null until they are set.
    /// </summary>
    public TaxOutletSettings()
    {
    }

    public Guid Id { get; set; }
    public Guid OutletId { get; set; }
    public Guid? AccountId { get; set; }
    public VoucherTracking VoucherTracking { get; set; }
}
