/*
 * Event pairing a wallet id with one revenue transaction snapshot; it reports version 1.0 and no
 * sub-versions.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.PrepaidWallets;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Wallets;

public class WalletRevenueEvent : BaseEvent
{
    /// <summary>
    /// WalletId is passed separately from RevenueTransaction.WalletId, and nothing here checks that
    /// the two agree.
    /// </summary>
    public WalletRevenueEvent(Guid walletId, Transaction revenueTransaction)
    {
        WalletId = walletId;
        RevenueTransaction = revenueTransaction;
    }

    public WalletRevenueEvent()
    {
    }

    public Guid WalletId { get; set; }
    public Transaction RevenueTransaction { get; set; }

    public override Version GetDtoVersion()
    {
        return new Version(1, 0);
    }

    protected override IEnumerable<Version> GetSubVersions()
    {
        return new List<Version>();
    }
}
