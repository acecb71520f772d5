/*
 * Snapshot of one payment toward a checkout: amount, method, status, provider, an optional
 * correlation id and the provider transactions recorded for it. It reports DTO version 1.0.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

public class CheckoutPayment : IMessageQueueDto
{
    [JsonConstructor]
    public CheckoutPayment(Guid id, DateTime created, DateTime modified, Money amount, PaymentMethod method,
        CheckoutPaymentStatuses status, PaymentProviderType provider, Guid? xCorrelationId,
        List<CheckoutTransaction> transactions)
    {
        Id = id;
        Created = created;
        Modified = modified;
        // Amount is independent of the transactions; nothing here sums them or checks them against
        // it.
        Amount = amount;
        Method = method;
        Status = status;
        Provider = provider;
        XCorrelationId = xCorrelationId;
        // The transaction list is stored as given. Its CheckoutTransaction entries report their
        // own versions, which this type's GetDtoVersion does not include.
        Transactions = transactions;
    }
    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public Money Amount { get; set; }
    public PaymentMethod Method { get; set; }
    public CheckoutPaymentStatuses Status { get; set; }
    public PaymentProviderType Provider { get; set; }
    public Guid? XCorrelationId { get; set; }
    public List<CheckoutTransaction> Transactions { get; set; }

    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}
