/*
 * Tax line attached to a checkout fee, holding its own id, the referenced tax id and the tax
 * value; it is not an IMessageQueueDto and reports no version.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

public class CheckoutFeeTax
{
    [JsonConstructor]
    public CheckoutFeeTax(Guid id, Guid taxId, TaxValue taxValue)
    {
        Id = id;
        TaxId = taxId;
        TaxValue = taxValue;
    }
    public Guid Id { get; set; }
    public Guid TaxId { get; set; }
    public TaxValue TaxValue { get; set; }
}
