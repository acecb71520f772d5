/*
 * Event carrying a checkout snapshot and an optional reference number. It reports version 1.0 for
 * itself and gives the nested checkout's DTO version as its only sub-version.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Sales.Checkouts;

public class CheckoutCapturedEvent : BaseEvent
{
    public CheckoutCapturedEvent()
    {
    }
    public CheckoutCapturedEvent(Checkout checkout, long? referenceNumber)
    {
        Checkout = checkout;
        ReferenceNumber = referenceNumber;
    }

    public Checkout Checkout { get; set; }
    public long? ReferenceNumber { get; set; }

    public override Version GetDtoVersion()
    {
        return new Version(1, 0);
    }

    protected override IEnumerable<Version> GetSubVersions()
    {
        // This is a lazy iterator, so Checkout is read only when the sequence is enumerated, and a
        // null Checkout throws at that point.
        yield return Checkout.GetDtoVersion();
    }
}
