/*
 * Carries outlet and POS ids, a name and a Money amount as an event DTO at version 1.0.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.MessageQueue.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Outlets.Clients;

public class PosChangeSumUpdatedEvent : BaseEvent
{
    /// <summary>
    /// Leaves every property at its default; all of them have public setters.
    /// </summary>
    public PosChangeSumUpdatedEvent()
    {
        // Ignore
    }
        
    public PosChangeSumUpdatedEvent(Guid outletId, Guid posId, string name, Money amount)
    {
        this.OutletId = outletId;
        this.PosId = posId;
        this.Name = name;
        this.Amount = amount;
    }
        
    public Guid OutletId { get; set; }
        
    public Guid PosId { get; set; }

    public string Name { get; set; }

    public Money Amount { get; set; }

    public override Version GetDtoVersion() => new Version(1,0);

    /// <summary>
    /// Returns an empty list, so no sub-version is reported for Amount alongside the event's own
    /// version.
    /// </summary>
    protected override IEnumerable<Version> GetSubVersions() => new List<Version>();
}
