/*
 * Carries one order as a message-queue payload, with its money totals, discount, customer, sales
 * location, check user and client ids, payments, items, fees and refund values keyed by Guid. The
 * full constructor copies each argument into a settable property. It then derives SourceModified
 * by passing Created, Modified, RefundedAt, the ticketed time and the sold time to
 * MaxCoalesceUtcNow. The parameterless constructor skips that step and leaves SourceModified at
 * its default. Nullable annotations are off for the file, so reference properties such as
 * DiscountName and Source carry no null markers.
 */
#nullable disable

using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Sales.Orders;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders;

public class Order : IMessageQueueDto
{
    /// <summary>
    /// The lists and the dictionary are stored as the caller's own references, not copies, so any
    /// later change the caller makes to them shows in this object. Arguments are not checked: null
    /// or empty values are kept as given.
    /// </summary>
    public Order(Guid id, Guid outletId, DateTime created, DateTime modified, OrderFormats orderFormat, CustomerInfo customer, RefundStatuses status, DateTime? refundedAt, Money totalAmount, Money taxAmount, Money subtotalInclTax, Money subtotalExclTax, Money subtotalDiscountInclTax, Money subTotalDiscountExclTax, Money feeAmountInclTax, Money feeAmountExclTax, Money refundedAmount, Guid? discountId, string discountName, DiscountValue discountValue, SalesLocationInfo salesLocation, string source, OrderCreatedFromTypes fromType, DateTime fromTypeCreated, Guid? createdCheckTenantUserId, Guid? closedCheckTenantUserId, Guid? createdCheckClientId, Guid? closedCheckClientId, DateTime? ticketedAt, DateTime soldAt, Money totalAmountPlusTip, List<OrderPayment> payments, List<OrderItem> items, List<OrderFee> fees, int? guestCount, Dictionary<Guid, OrderRefundValues> refundValues)
    {
        Id = id;
        OutletId = outletId;
        Created = created;
        Modified = modified;
        OrderFormat = orderFormat;
        Customer = customer;
        Status = status;
        RefundedAt = refundedAt;
        TotalAmount = totalAmount;
        TotalAmountPlusTip = totalAmountPlusTip;
        TaxAmount = taxAmount;
        SubtotalInclTax = subtotalInclTax;
        SubtotalExclTax = subtotalExclTax;
        SubtotalDiscountInclTax = subtotalDiscountInclTax;
        SubTotalDiscountExclTax = subTotalDiscountExclTax;
        FeeAmountInclTax = feeAmountInclTax;
        FeeAmountExclTax = feeAmountExclTax;
        DiscountId = discountId;
        DiscountName = discountName;
        DiscountValue = discountValue;
        SalesLocation = salesLocation;
        Source = source;
        FromType = fromType;
        FromTypeCreated = fromTypeCreated;
        CreatedCheckTenantUserId = createdCheckTenantUserId;
        ClosedCheckTenantUserId = closedCheckTenantUserId;
        CreatedCheckClientId = createdCheckClientId;
        ClosedCheckClientId = closedCheckClientId;
        TicketedAt = ticketedAt;
        SoldAt = soldAt;
        Payments = payments;
        Items = items;
        Fees = fees;
        GuestCount = guestCount;
        RefundedAmount = refundedAmount;
        RefundValues = refundValues;
        // Must stay after the assignments above, because it reads the Created, Modified and
        // RefundedAt properties; placed earlier, it would see their defaults. It runs once, so
        // setting any of these timestamps later leaves SourceModified unchanged.
        SourceModified = Created.MaxCoalesceUtcNow(Modified, RefundedAt, ticketedAt, soldAt);
    }
    
    /// <summary>
    /// Leaves every property at its type's default, such as Guid.Empty ids, null lists and a
    /// default SourceModified, so callers must set them afterwards.
    /// </summary>
    public Order()
    {
    }

    public Guid Id { get; set; }
    public Guid OutletId { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public OrderFormats OrderFormat { get; set; }
    public CustomerInfo Customer{ get; set; }
    public RefundStatuses Status { get; set; }
    public DateTime? RefundedAt { get; set; }
    
    public Money TotalAmount { get; set; }
    public Money TotalAmountPlusTip { get; set; }
    public Money TaxAmount { get; set; }
    
    public Money SubtotalInclTax { get; set; }
    public Money SubtotalExclTax { get; set; }
    public Money SubtotalDiscountInclTax { get; set; }
    public Money SubTotalDiscountExclTax { get; set; }
    
    public Money FeeAmountInclTax { get; set; }
    public Money FeeAmountExclTax { get; set; }
    public Money RefundedAmount { get; set; }
    
    public Guid? DiscountId { get; set; }
    public string DiscountName { get; set; }
    public DiscountValue DiscountValue { get; set; }
    public SalesLocationInfo SalesLocation { get; set; }
    public string Source { get; set; }
    
    public OrderCreatedFromTypes FromType { get; set; }
    public DateTime FromTypeCreated { get; set; }
    public Guid? CreatedCheckTenantUserId { get; set; }
    public Guid? ClosedCheckTenantUserId { get; set; }
    public Guid? CreatedCheckClientId { get; set; }
    public Guid? ClosedCheckClientId{ get; set; }
    public DateTime? TicketedAt { get; set; }
    public DateTime SoldAt { get; set; }
    
    public List<OrderPayment> Payments { get; set; }
    public List<OrderItem> Items { get; set; }
    public List<OrderFee> Fees { get; set; }
    public int? GuestCount { get; set; }
    public Dictionary<Guid, OrderRefundValues> RefundValues { get; set; }

    /// <summary>
    /// Used for handling out of order delivery.
    /// </summary>
    public DateTime SourceModified { get; set; }

    /// <summary>
    /// Returns a new Version of 1.9 on each call; the number is fixed here and does not depend on
    /// which fields are filled.
    /// </summary>
    public Version GetDtoVersion() => new Version(1, 9);
}
