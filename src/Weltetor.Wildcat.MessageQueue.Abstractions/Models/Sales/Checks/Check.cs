/*
 * Models a sales check as a versioned message-queue DTO together with the records it nests: items
 * with their taxes and modifications, payments with optional external payment details, and
 * free-form metadata entries. Check, CheckItem and CheckMetaData mark their constructors with
 * JsonConstructor, so Json.NET builds them through those parameters. Check and CheckMetaData have
 * no parameterless constructor. Check is the one class here that derives SourceModified, from its
 * Created and Modified values. Lists and value objects passed to the constructors are stored by
 * reference, not copied.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.Models.Sales.Checks;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checks
{
    public class Check : IMessageQueueDto
    {
        /// <summary>
        /// Json.NET matches JSON property names to these parameters; since there is no
        /// parameterless constructor, each deserialized Check is built here and SourceModified is
        /// computed from the Created and Modified values it receives.
        /// </summary>
        [JsonConstructor]
        public Check(Guid id,
            Guid outletId,
            DateTime created,
            DateTime modified,
            OrderFormats orderFormat,
            string source,
            Money totalAmount,
            Money totalAmountPlusTip,
            Money taxAmount,
            Money subtotalInclTax,
            Money subtotalExclTax,
            Money subTotalDiscountInclTax,
            Money subTotalDiscountExclTax,
            Money remainingAmountToPay,
            Guid? discountId,
            string discountName,
            DiscountValue discountValue,
            CurrencyCode currency,
            SalesLocationInfo salesLocation,
            Guid createdCheckTenantUserId,
            Guid? closedCheckTenantUserId,
            Guid createdCheckClientId,
            Guid? closedCheckClientId,
            Guid? orderId,
            bool isClosed,
            long? customTicketNumber,
            CompanyInfo companyInfo,
            List<CheckItem> items,
            List<CheckPayment> payments,
            List<CheckMetaData> metadata,
            int? guestCount)
        {
            Id = id;
            OutletId = outletId;
            Created = created;
            Modified = modified;
            OrderFormat = orderFormat;
            Source = source;
            TotalAmount = totalAmount;
            TotalAmountPlusTip = totalAmountPlusTip;
            TaxAmount = taxAmount;
            SubtotalInclTax = subtotalInclTax;
            SubtotalExclTax = subtotalExclTax;
            SubTotalDiscountInclTax = subTotalDiscountInclTax;
            SubTotalDiscountExclTax = subTotalDiscountExclTax;
            // RemainingAmountToPay is taken as given rather than computed from TotalAmount and
            // Payments.
            RemainingAmountToPay = remainingAmountToPay;
            DiscountId = discountId;
            DiscountName = discountName;
            DiscountValue = discountValue;
            Currency = currency;
            SalesLocation = salesLocation;
            CreatedCheckTenantUserId = createdCheckTenantUserId;
            ClosedCheckTenantUserId = closedCheckTenantUserId;
            CreatedCheckClientId = createdCheckClientId;
            ClosedCheckClientId = closedCheckClientId;
            OrderId = orderId;
            IsClosed = isClosed;
            CustomTicketNumber = customTicketNumber;
            CompanyInfo = companyInfo;
            // The three lists are kept by reference, so later changes to the caller's lists show
            // up in this check.
            Items = items;
            Payments = payments;
            Metadata = metadata;
            GuestCount = guestCount;
            // Reads the properties assigned above; this line must stay after Created and Modified
            // are set, or it would see default DateTime values.
            SourceModified = Created.MaxCoalesceUtcNow(Modified);
        }

        public Guid Id { get; set; }
        public Guid OutletId { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public OrderFormats OrderFormat { get; set; }
        public string Source { get; set; }
        /// <summary>
        /// Totals, tax and subtotals are stored exactly as received; nothing in this class checks
        /// that they add up.
        /// </summary>
        public Money TotalAmount { get; set; }
        public Money TotalAmountPlusTip { get; set; }
        public Money TaxAmount { get; set; }
        public Money SubtotalInclTax { get; set; }
        public Money SubtotalExclTax { get; set; }
        public Money SubTotalDiscountInclTax { get; set; }
        public Money SubTotalDiscountExclTax { get; set; }
        public Money RemainingAmountToPay { get; set; }
        public Guid? DiscountId { get; set; }
        public string DiscountName { get; set; }
        public DiscountValue DiscountValue { get; set; }
        public CurrencyCode Currency { get; set; }
        public SalesLocationInfo SalesLocation { get; set; }
        /// <summary>
        /// The creating user and client are non-nullable Guids; the closing ones are nullable and
        /// may be absent.
        /// </summary>
        public Guid CreatedCheckTenantUserId { get; set; }
        public Guid? ClosedCheckTenantUserId { get; set; }
        public Guid CreatedCheckClientId { get; set; }
        public Guid? ClosedCheckClientId { get; set; }
        public Guid? OrderId { get; set; }
        /// <summary>
        /// IsClosed is stored independently of ClosedCheckTenantUserId and ClosedCheckClientId;
        /// this class does not keep them consistent.
        /// </summary>
        public bool IsClosed { get; set; }
        public long? CustomTicketNumber { get; set; }
        public CompanyInfo CompanyInfo { get; set; }
        public List<CheckItem> Items { get; set; }
        public List<CheckPayment> Payments { get; set; }
        public List<CheckMetaData> Metadata { get; set; }
        public int? GuestCount { get; set; }
        public DateTime SourceModified { get; set; }

        /// <summary>
        /// Fixed version 1.2; every Check instance reports the same value.
        /// </summary>
        public Version GetDtoVersion()
        {
            return new Version(1, 2);
        }
    }

    /// <summary>
    /// One line on a check; unit prices use PricePerUnit while totals and discounts use Money, and
    /// taxes and modifications are nested lists.
    /// </summary>
    public class CheckItem
    {
        /// <summary>
        /// Json.NET builds items through this constructor; CheckItem has no parameterless
        /// alternative.
        /// </summary>
        [JsonConstructor]
        public CheckItem(Guid id,
            OrderedProduct product,
            Quantity quantity,
            Quantity unitQuantity,
            Unit unit,
            string kitchenMessage,
            PricePerUnit productPriceInclTax,
            PricePerUnit productPriceExclTax,
            PricePerUnit productMaterialCostExclTax,
            Money totalPriceInclTax,
            Money totalPriceExclTax,
            Money totalMaterialCostExclTax,
            Money discountAmountInclTax,
            Money discountAmountExclTax,
            CheckItemStatuses status,
            DateTime? ticketedAt,
            Guid? ticketedTenantUserId,
            string tag,
            Guid? parentItemId,
            DiscountValue discount,
            List<CheckTax> taxes,
            List<CheckItemProductModification> modifications)
        {
            Id = id;
            Product = product;
            Quantity = quantity;
            UnitQuantity = unitQuantity;
            Unit = unit;
            KitchenMessage = kitchenMessage;
            ProductPriceInclTax = productPriceInclTax;
            ProductPriceExclTax = productPriceExclTax;
            Taxes = taxes;
            ProductMaterialCostExclTax = productMaterialCostExclTax;
            TotalPriceInclTax = totalPriceInclTax;
            TotalPriceExclTax = totalPriceExclTax;
            TotalMaterialCostExclTax = totalMaterialCostExclTax;
            DiscountAmountInclTax = discountAmountInclTax;
            DiscountAmountExclTax = discountAmountExclTax;
            Status = status;
            TicketedAt = ticketedAt;
            TicketedTenantUserId = ticketedTenantUserId;
            Tag = tag;
            ParentItemId = parentItemId;
            Discount = discount;
            Modifications = modifications;
        }

        public Guid Id { get; set; }
        public OrderedProduct Product { get; set; }
        public Quantity Quantity { get; set; }
        public Quantity UnitQuantity { get; set; }
        public Unit Unit { get; set; }
        public string KitchenMessage { get; set; }
        public PricePerUnit ProductPriceInclTax { get; set; }
        public PricePerUnit ProductPriceExclTax { get; set; }
        public PricePerUnit ProductMaterialCostExclTax { get; set; }
        public Money TotalPriceInclTax { get; set; }
        public Money TotalPriceExclTax { get; set; }
        public Money TotalMaterialCostExclTax { get; set; }
        public Money DiscountAmountInclTax { get; set; }
        public Money DiscountAmountExclTax { get; set; }
        public CheckItemStatuses Status { get; set; }
        /// <summary>
        /// TicketedAt and TicketedTenantUserId are both nullable and set independently; nothing
        /// here keeps them in step.
        /// </summary>
        public DateTime? TicketedAt { get; set; }
        public Guid? TicketedTenantUserId { get; set; }
        public string Tag { get; set; }
        public Guid? ParentItemId { get; set; }
        public DiscountValue Discount { get; set; }
        public List<CheckTax> Taxes { get; set; }
        public List<CheckItemProductModification> Modifications { get; set; }

        /// <summary>
        /// CheckItem declares no IMessageQueueDto interface, so this method is reachable only
        /// through the concrete type.
        /// </summary>
        public Version GetDtoVersion()
        {
            return new Version(1, 2);
        }
    }

    /// <summary>
    /// Record of a product modification on an item; all three ids are nullable, and each id travels
    /// with a name string beside it.
    /// </summary>
    public class CheckItemProductModification
    {
        public CheckItemProductModification(
           Guid? itemId,
           string itemName,
           Guid? replacementId,
           string replacementName,
           Guid? groupId,
           string groupName,
           Money cost,
           Money materialCost,
           Money totalCost,
           Quantity quantity,
           Quantity freeAmount,
           string modificationValue,
           SortPosition position)
        {
            ItemId = itemId;
            ItemName = itemName;
            ReplacementId = replacementId;
            ReplacementName = replacementName;
            GroupId = groupId;
            GroupName = groupName;
            Cost = cost;
            MaterialCost = materialCost;
            TotalCost = totalCost;
            Quantity = quantity;
            FreeAmount = freeAmount;
            ModificationValue = modificationValue;
            Position = position;
        }

        /// <summary>
        /// Leaves every property at its default value.
        /// </summary>
        public CheckItemProductModification()
        {
        }

        public Guid? ItemId { get; set; }
        public string ItemName { get; set; }
        public Guid? ReplacementId { get; set; }
        public string ReplacementName { get; set; }
        public Guid? GroupId { get; set; }
        public string GroupName { get; set; }
        public Money Cost { get; set; }
        public Money MaterialCost { get; set; }
        public Money TotalCost { get; set; }
        public Quantity Quantity { get; set; }
        public Quantity FreeAmount { get; set; }
        public string ModificationValue { get; set; }
        public SortPosition Position { get; set; }
    }

    /// <summary>
    /// Holds a metadata payload as a raw JSON string with the ids of its check and optional item;
    /// the payload is parsed only on demand.
    /// </summary>
    public class CheckMetaData
    {
        [JsonConstructor]
        public CheckMetaData(Guid id,
            Guid checkId,
            Guid? checkItemId,
            string metadata
            )
        {
            Id = id;
            CheckId = checkId;
            CheckItemId = checkItemId;
            Metadata = metadata;
        }

        /// <summary>
        /// Get-only properties, so values can only come in through the constructor, including
        /// during Json.NET deserialization.
        /// </summary>
        public Guid Id { get; }
        public Guid CheckId { get; }
        public Guid? CheckItemId { get; }
        public string Metadata { get; }

        /// <summary>
        /// Parses Metadata with Json.NET's default settings on every call and returns a new T each
        /// time; nothing is cached, and the JSON has to fit the shape of the requested
        /// ICheckMetaData type.
        /// </summary>
        public T GetMetaData<T>() where T : ICheckMetaData
        {
            return JsonConvert.DeserializeObject<T>(Metadata);
        }
    }

    /// <summary>
    /// One payment on a check, holding amount, cash back, rounding and tip as separate Money values
    /// plus optional external references and a refund flag.
    /// </summary>
    public class CheckPayment
    {
        public CheckPayment(
            Guid id,
            DateTime created,
            DateTime modified,
            PaymentTypes paymentType,
            PaymentMethod paymentMethod,
            Money amount,
            Money cashBackAmount,
            Money roundingAmount, Money tipAmount,
            string externalReference,
            string externalIdentifier,
            DateTime? externalTimeStamp,
            Guid? terminalId,
            Guid clientId,
            Guid tenantUserId,
            string centralControlUnitSerial,
            string invoiceReferenceNote,
            bool isRefund,
            CheckPaymentMewsInfo mewsInfo)
        {
            Id = id;
            Created = created;
            Modified = modified;
            PaymentType = paymentType;
            PaymentMethod = paymentMethod;
            Amount = amount;
            CashBackAmount = cashBackAmount;
            RoundingAmount = roundingAmount;
            TipAmount = tipAmount;
            ExternalReference = externalReference;
            ExternalIdentifier = externalIdentifier;
            // ExternalTimeStamp and TerminalId are optional, while ClientId and TenantUserId are
            // required Guids.
            ExternalTimeStamp = externalTimeStamp;
            TerminalId = terminalId;
            ClientId = clientId;
            TenantUserId = tenantUserId;
            CentralControlUnitSerial = centralControlUnitSerial;
            InvoiceReferenceNote = invoiceReferenceNote;
            IsRefund = isRefund;
            MewsInfo = mewsInfo;
        }

        /// <summary>
        /// Leaves every property at its default, so the nested payment-info object is null.
        /// </summary>
        public CheckPayment()
        {
        }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public PaymentTypes PaymentType { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public Money Amount { get; set; }
        public Money CashBackAmount { get; set; }
        public Money RoundingAmount { get; set; }
        public Money TipAmount { get; set; }
        public string ExternalReference { get; set; }
        public string ExternalIdentifier { get; set; }
        public DateTime? ExternalTimeStamp { get; set; }
        public Guid? TerminalId { get; set; }
        public Guid ClientId { get; set; }
        public Guid TenantUserId { get; set; }
        public string CentralControlUnitSerial { get; set; }
        public string InvoiceReferenceNote { get; set; }
        public bool IsRefund { get; set; }
        public CheckPaymentMewsInfo MewsInfo { get; set; }
    }

    /// <summary>
    /// Extra external order details for a payment; either constructor leaves the refund order id
    /// list non-null.
    /// </summary>
    public class CheckPaymentMewsInfo
    {
        public CheckPaymentMewsInfo(MewsInfoTypes type, string resourceId, string resourceName, string mewsCustomerId, string mewsCustomerFirstName, string mewsCustomerLastName, string mewsOrderId, List<string> mewsRefundOrderIds)
        {
            Type = type;
            ResourceId = resourceId;
            ResourceName = resourceName;
            MewsCustomerId = mewsCustomerId;
            MewsCustomerFirstName = mewsCustomerFirstName;
            MewsCustomerLastName = mewsCustomerLastName;
            MewsOrderId = mewsOrderId;
            // A null list argument is replaced with an empty one, so callers can iterate the ids
            // without a null check unless the setter later assigns null.
            MewsRefundOrderIds = mewsRefundOrderIds ?? new List<string>();
        }

        public CheckPaymentMewsInfo()
        {
            MewsRefundOrderIds = new List<string>();
        }

        public MewsInfoTypes Type { get; set; }
        public string ResourceId { get; set; }
        public string ResourceName { get; set; }
        public string MewsCustomerId { get; set; }
        public string MewsCustomerFirstName { get; set; }
        public string MewsCustomerLastName { get; set; }
        public string MewsOrderId { get; set; }
        public List<string> MewsRefundOrderIds { get; set; }
    }

    /// <summary>
    /// Pairs a tax id with its TaxValue under the record's own Id; unlike the other constructors
    /// here, this one takes Id last, so positional calls must keep that order.
    /// </summary>
    public class CheckTax
    {
        public CheckTax(Guid taxId, TaxValue taxValue, Guid id)
        {
            TaxId = taxId;
            TaxValue = taxValue;
            Id = id;
        }

        /// <summary>
        /// Leaves both Guids empty and TaxValue at its default.
        /// </summary>
        public CheckTax()
        {
        }

        public Guid TaxId { get; set; }
        public TaxValue TaxValue { get; set; }
        public Guid Id { get; set; }
    }
}
