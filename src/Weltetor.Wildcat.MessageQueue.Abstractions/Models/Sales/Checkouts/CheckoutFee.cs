/*
 * Snapshot of one fee applied to a checkout, with its amount including and excluding tax and the
 * tax lines behind it; it reports DTO version 1.0.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

public class CheckoutFee : IMessageQueueDto
{
    [JsonConstructor]
    public CheckoutFee(Guid id, DateTime created, DateTime modified, 
        Guid feeId, string name, Money amountInclTax, Money amountExclTax, List<CheckoutFeeTax> taxes)
    {
        Id = id;
        Created = created;
        Modified = modified;
        FeeId = feeId;
        Name = name;
        AmountInclTax = amountInclTax;
        AmountExclTax = amountExclTax;
        Taxes = taxes;
    }
    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public Guid FeeId { get; set; }
    public string Name { get; set; }
    public Money AmountInclTax { get; set; }
    public Money AmountExclTax { get; set; }
    /// <summary>
    /// CheckoutFeeTax entries carry no version of their own, so changes to them do not show through
    /// GetDtoVersion.
    /// </summary>
    public List<CheckoutFeeTax> Taxes { get; set; }

    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}
