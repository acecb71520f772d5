/*
 * Denormalized checkout snapshot held by CheckoutCapturedEvent. It carries status, customer and
 * delivery details, money totals, lifecycle timestamps and child lists of items, fees, payments,
 * tickets and metadata. Its only constructor is marked JsonConstructor, so Newtonsoft builds it by
 * matching JSON property names to the constructor parameters. The child lists hold their own
 * versioned DTOs, but GetDtoVersion reports only this type's version 1.0.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

/// <summary>
/// Checkout. Denormalized.<br />
/// v.1 - Initial version
/// </summary>
public class Checkout : IMessageQueueDto
{
    /// <summary>
    /// Newtonsoft passes each JSON value to the parameter of the same name, matching without regard
    /// to case, so parameter names should stay in line with the property names. A value missing
    /// from the payload arrives as null or as the type's default.
    /// </summary>
    [JsonConstructor]
    public Checkout(Guid id, Guid outletId, DateTime created, DateTime modified, 
        CheckoutStatuses status, CustomerInfo customer, DeliveryInfo delivery, string instructions, Money totalAmount, 
        Money taxAmount, Money subtotalInclTax, Money subtotalExclTax, Money subTotalDiscountInclTax, Money subTotalDiscountExclTax, 
        Money feeAmountInclTax, Money feeAmountExclTax, DiscountInfo discountInfo,
        CurrencyCode currency, OrderFormats orderFormat, ServiceTime serviceTime, string source, SalesLocationInfo salesLocation, 
        Guid? orderId, DateTime? authorizedAt, DateTime? capturedAt, DateTime? canceledAt, 
        CancelInfo cancelInfo, Guid? messagingProviderId, string externalId, List<CheckoutItem> items, List<CheckoutFee> fees, 
        List<CheckoutPayment> payments, List<CheckoutTicket> tickets, List<CheckoutMetaData> metadata)
    {
        Id = id;
        OutletId = outletId;
        Created = created;
        Modified = modified;

        Status = status;
        Customer = customer;
        Delivery = delivery;
        Instructions = instructions;

        TotalAmount = totalAmount;
        TaxAmount = taxAmount;
        SubtotalInclTax = subtotalInclTax;
        SubtotalExclTax = subtotalExclTax;
        SubTotalDiscountInclTax = subTotalDiscountInclTax;
        SubTotalDiscountExclTax = subTotalDiscountExclTax;
        FeeAmountInclTax = feeAmountInclTax;
        FeeAmountExclTax = feeAmountExclTax;
        DiscountInfo = discountInfo;
        Currency = currency;

        OrderFormat = orderFormat;
        ServiceTime = serviceTime;
        Source = source;
        SalesLocation = salesLocation;
        OrderId = orderId;

        // AuthorizedAt, CapturedAt and CanceledAt are independent nullable values, and nothing
        // here ties any of them to Status.
        AuthorizedAt = authorizedAt;
        CapturedAt = capturedAt;
        CanceledAt = canceledAt;
        CancelInfo = cancelInfo;

        MessagingProviderId = messagingProviderId;
        ExternalId = externalId;

        // Lists are stored by reference with no copy and no null check. A payload without an array
        // leaves that property null, so readers should guard before iterating.
        Items = items;
        Fees = fees;
        Payments = payments;
        Tickets = tickets;
        Metadata = metadata;
    }
    public Guid Id { get; set; }
    public Guid OutletId { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    
    public CheckoutStatuses Status { get; set; }
    public CustomerInfo Customer { get; set; }
    public DeliveryInfo Delivery { get; set; }
    public string Instructions { get; set; }

    /// <summary>
    /// Money totals come in pairs that include and exclude tax, for subtotal, discount and fees.
    /// This class only carries them and does not recompute them or check them against the items.
    /// </summary>
    public Money TotalAmount { get; set; }
    public Money TaxAmount { get; set; }
    public Money SubtotalInclTax { get; set; }
    public Money SubtotalExclTax { get; set; }
    public Money SubTotalDiscountInclTax { get; set; }
    public Money SubTotalDiscountExclTax { get; set; }
    public Money FeeAmountInclTax { get; set; }
    public Money FeeAmountExclTax { get; set; }
    public DiscountInfo DiscountInfo { get; set; }
    public CurrencyCode Currency { get; set; }

    public OrderFormats OrderFormat { get; set; }
    public ServiceTime ServiceTime { get; set; }
    public string Source { get; set; }
    public SalesLocationInfo SalesLocation { get; set; }
    /// <summary>
    /// Nullable, and nothing here requires it to be set for any Status value.
    /// </summary>
    public Guid? OrderId { get; set; }

    public DateTime? AuthorizedAt { get; set; }
    public DateTime? CapturedAt { get; set; }
    public DateTime? CanceledAt { get; set; }
    public CancelInfo CancelInfo { get; set; }

    public Guid? MessagingProviderId { get; set; }
    public string ExternalId { get; set; }

    public List<CheckoutItem> Items { get; set; }
    public List<CheckoutFee> Fees { get; set; }
    public List<CheckoutPayment> Payments { get; set; }
    public List<CheckoutTicket> Tickets { get; set; }
    public List<CheckoutMetaData> Metadata { get; set; }

    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}
