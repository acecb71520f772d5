/*
 * Carries one payment taken on an order: amounts for the payment, cash back, rounding and tip, the
 * method and integration type, internal and external references, receipts, optional Mews details,
 * a tip change log and any refunds. The full constructor copies each argument and sets
 * SourceModified to the creation time. The parameterless one leaves everything at defaults for
 * deserializers. Two JSON-ignored flags derive refund state from Status, so that state is
 * serialized only once.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.Domain.Abstractions.Models.Sales;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderPayment : IMessageQueueDto
    {
        public Version GetDtoVersion() => new Version(1, 5);

        #region constructors

        public OrderPayment(
            Guid id,
            DateTime created,
            Money amount,
            Money cashBackAmount,
            Money roundingAmount,
            Money tipAmount,
            PaymentMethod paymentMethod,
            Guid ourReference,
            string externalReference,
            string externalIdentifier,
            Guid? clientId,
            Guid? tenantUserId,
            DateTime? externalTimeStamp,
            PaymentIntegrationTypes integrationType,
            OrderPaymentStatuses status,
            string centralControlUnitSerial,
            List<Receipt> receipts,
            OrderPaymentMewsInfo mewsInfo,
            List<OrderPaymentTipChangeLog> tipChangeLog,
            List<OrderPaymentRefund> refunds)
        {
            Id = id;
            Created = created;
            Amount = amount;
            CashBackAmount = cashBackAmount;
            RoundingAmount = roundingAmount;
            TipAmount = tipAmount;
            PaymentMethod = paymentMethod;
            OurReference = ourReference;
            ExternalReference = externalReference;
            ExternalIdentifier = externalIdentifier;
            ClientId = clientId;
            TenantUserId = tenantUserId;
            ExternalTimeStamp = externalTimeStamp;
            IntegrationType = integrationType;
            Status = status;
            CentralControlUnitSerial = centralControlUnitSerial;
            Receipts = receipts;
            MewsInfo = mewsInfo;
            TipChangeLog = tipChangeLog;
            Refunds = refunds;

            // SourceModified equals Created at construction. Refunds or tip changes recorded in
            // the lists do not move it, since those entries carry their own SourceModified.
            SourceModified = created;
        }

        /// <summary>
        /// Leaves SourceModified at default(DateTime) and the lists null. Newtonsoft uses this
        /// constructor, so SourceModified comes from the payload.
        /// </summary>
        public OrderPayment()
        {

        }

        #endregion

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public Money Amount { get; set; }
        public Money CashBackAmount { get; set; }
        public Money RoundingAmount { get; set; }
        public Money TipAmount { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public Guid OurReference { get; set; }
        public string ExternalReference { get; set; }
        public string ExternalIdentifier { get; set; }
        public Guid? ClientId { get; set; }
        public Guid? TenantUserId { get; set; }
        public DateTime? ExternalTimeStamp { get; set; }
        public PaymentIntegrationTypes IntegrationType { get; set; }
        public OrderPaymentStatuses Status { get; set; }
        public string CentralControlUnitSerial { get; set; }
        public List<Receipt> Receipts { get; set; }
        public OrderPaymentMewsInfo MewsInfo { get; set; }
        public List<OrderPaymentTipChangeLog> TipChangeLog { get; set; }
        public List<OrderPaymentRefund> Refunds { get; set; }

        /// <summary>
        /// Excluded from JSON and read-only, so consumers recompute it from Status. It is true only
        /// for a fully refunded payment; a partial refund shows in IsPartlyRefunded instead.
        /// </summary>
        [JsonIgnore]
        public bool IsRefund => Status == OrderPaymentStatuses.Refunded;
        /// <summary>
        /// Also derived from Status alone; both flags are false for any other status.
        /// </summary>
        [JsonIgnore]
        public bool IsPartlyRefunded => Status == OrderPaymentStatuses.PartlyRefunded;
        public DateTime SourceModified { get; set; }

    }
}
