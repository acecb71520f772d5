/*
 * Carries a refund's order, voucher basis, origin type, amount and optional refund time as a queue
 * message, built either in one constructor call or property by property, and reports a fixed DTO
 * version.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases;

public class VoucherBasisRefund : IMessageQueueDto
{
    public VoucherBasisRefund(
        Guid id,
        DateTime created,
        DateTime modified,
        Guid orderId,
        Guid voucherBasisId,
        OrderCreatedFromTypes fromType,
        Money totalAmount,
        DateTime? refundedAt)
    {
        Id = id;
        Created = created;
        Modified = modified;
        OrderId = orderId;
        VoucherBasisId = voucherBasisId;
        FromType = fromType;
        TotalAmount = totalAmount;
        RefundedAt = refundedAt;
    }

    /// <summary>
    /// Leaves every property at its default, such as Guid.Empty ids and a null RefundedAt, so
    /// values arrive only through the public setters.
    /// </summary>
    public VoucherBasisRefund()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public Guid OrderId { get; set; }
    public Guid VoucherBasisId { get; set; }
    public OrderCreatedFromTypes FromType { get; set; }
    public Money TotalAmount { get; set; }
    public DateTime? RefundedAt { get; set; }

    /// <summary>
    /// Returns a new Version 1.0 on each call, whatever the instance's data.
    /// </summary>
    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}
