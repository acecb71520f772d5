/*
 * Snapshot of one provider-level transaction under a checkout payment. It holds the type, status,
 * provider code, opaque provider data strings, a notification flag and the provider's transaction
 * id, and it reports DTO version 1.0.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

public class CheckoutTransaction : IMessageQueueDto
{
    [JsonConstructor]
    public CheckoutTransaction(Guid id, DateTime created, DateTime modified, CheckoutTransactionTypes type,
        CheckoutTransactionStatuses status, string paymentProviderCode, string paymentProviderData, 
        bool notificationReceived, string providerTransactionId, string providerAdditionalData)
    {
        Id = id;
        Created = created;
        Modified = modified;
        Type = type;
        Status = status;

        // PaymentProviderData and ProviderAdditionalData are carried as raw strings and are not
        // parsed or validated here. Their format is whatever the producer wrote.
        PaymentProviderCode = paymentProviderCode;
        PaymentProviderData = paymentProviderData;
        NotificationReceived = notificationReceived;

        ProviderTransactionId = providerTransactionId;
        ProviderAdditionalData = providerAdditionalData;
    }
    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public CheckoutTransactionTypes Type { get; set; }
    public CheckoutTransactionStatuses Status { get; set; }
    public string PaymentProviderCode { get; set; }
    public string PaymentProviderData { get; set; }
    /// <summary>
    /// A plain flag set by the producer; nothing here links it to Status.
    /// </summary>
    public bool NotificationReceived { get; set; }
    public string ProviderTransactionId { get; set; }
    public string ProviderAdditionalData { get; set; }
    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}
