/*
 * Event describing a prepaid wallet refund: the wallet snapshot, optional order and external
 * references, and the payment and refund transaction ids. Success is derived from the data rather
 * than sent, and the event reports version 1.1 with no nested versions.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.PrepaidWallets;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.Wallets;

public class WalletRefundedEvent : BaseEvent
{
    public WalletRefundedEvent(PrepaidWallet wallet, Guid? orderId, string paymentTransactionId, 
        string refundTransactionId, Guid? externalRefundReference)
    {
        Wallet = wallet;
        OrderId = orderId;
        PaymentTransactionId = paymentTransactionId;
        RefundTransactionId = refundTransactionId;
        ExternalRefundReference = externalRefundReference;
    }

    public WalletRefundedEvent()
    {
    }

    public PrepaidWallet Wallet { get; set; }
    public Guid? OrderId { get; set; }
    public string PaymentTransactionId { get; set; }
    public string RefundTransactionId { get; set; }
    public Guid? ExternalRefundReference { get; set; }

    /// <summary>
    /// Not serialized and recomputed on each read; true only when RefundTransactionId is neither
    /// null nor empty.
    /// </summary>
    [JsonIgnore]
    public bool IsSuccessful => !string.IsNullOrEmpty(RefundTransactionId);

    public override Version GetDtoVersion()
    {
        return new Version(1, 1);
    }

    /// <summary>
    /// Returns a new empty list, so the nested wallet's own version is not among the reported
    /// sub-versions.
    /// </summary>
    protected override IEnumerable<Version> GetSubVersions()
    {
        return new List<Version>();
    }
}
