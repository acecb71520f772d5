/*
 * Carries outlet and POS ids, a POS name and a timestamp as an event DTO at version 1.0.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.MessageQueue.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Outlets.Clients;

public class CashBoxOpenEvent : BaseEvent
{
    /// <summary>
    /// Leaves every property at its default; all of them have public setters.
    /// </summary>
    public CashBoxOpenEvent()
    {
        // Ignore
    }

    public CashBoxOpenEvent(Guid outletId, Guid posId, string posName, DateTime timeStamp)
    {
        OutletId = outletId;
        PosId = posId;
        PosName = posName;
        TimeStamp = timeStamp;
    }

    public Guid OutletId { get; set; }

    public Guid PosId { get; set; }

    public string PosName { get; set; }

    public DateTime TimeStamp { get; set; }

    public override Version GetDtoVersion() => new Version(1, 0);

    /// <summary>
    /// Reports no sub-versions, since none of the properties is a versioned DTO.
    /// </summary>
    protected override IEnumerable<Version> GetSubVersions() => new List<Version>();
}
