/*
 * Flat snapshot of one wallet transaction for queue messages, holding the amount, type, outlet and
 * timestamps; it reports DTO version 1.0.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.PrepaidWallets;

/// <summary>
/// Transaction. Denormalized.<br />
/// v.1 - Initial version
/// </summary>
public class Transaction : IMessageQueueDto
{
    /// <summary>
    /// Parameters are positional and their order differs from the declaration order below: walletId
    /// comes after modified here but before Modified in the properties. Callers must follow the
    /// constructor's order.
    /// </summary>
    public Transaction(Guid id, DateTime created, DateTime modified, Guid walletId, Money amount, 
        CardTransactionTypes type, DateTime timestamp, Guid outletId)
    {
        Id = id;
        Created = created;
        Modified = modified;
        WalletId = walletId;
        Amount = amount;
        Type = type;
        Timestamp = timestamp;
        OutletId = outletId;
    }

    public Transaction()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public Guid WalletId { get; set; }
    public DateTime Modified { get; set; }
    public Money Amount { get; set; }
    public CardTransactionTypes Type { get; set; }
    /// <summary>
    /// Timestamp is a separate value from Created and Modified; nothing here relates the three.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public Guid OutletId { get; set; }

    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}
