/*
 * Metadata attached to a checkout, or to one of its items when CheckoutItemId is set. The payload
 * is kept as a raw JSON string and deserialized on demand, and the type reports DTO version 1.0.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Models.Sales.Checkouts;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

public class CheckoutMetaData : IMessageQueueDto
{
    [JsonConstructor]
    public CheckoutMetaData(Guid id, DateTime created, DateTime modified, Guid checkoutId, Guid? checkoutItemId, string metaDataType, string metadata)
    {
        Id = id;
        Created = created;
        Modified = modified;
        CheckoutId = checkoutId;
        CheckoutItemId = checkoutItemId;
        MetaDataType = metaDataType;
        Metadata = metadata;
    }
    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public Guid CheckoutId { get; set; }
    public Guid? CheckoutItemId { get; set; }
    public string MetaDataType { get; set; }
    public string Metadata { get; set; }

    /// <summary>
    /// Deserializes Metadata again on each call, with JsonConvert's default settings. The caller
    /// chooses T, and it is not checked against MetaDataType; a null Metadata makes JsonConvert
    /// throw.
    /// </summary>
    public T GetMetaData<T>() where T : ICheckoutMetaData
    {
        return JsonConvert.DeserializeObject<T>(Metadata);
    }

    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}
