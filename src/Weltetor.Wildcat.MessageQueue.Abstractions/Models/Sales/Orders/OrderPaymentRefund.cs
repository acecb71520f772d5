/*
 * Records one refund of an OrderPayment: the refunded, rounding and tip amounts, the refund
 * reference, when it happened and with what status, an optional alternative payment method and
 * external references.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderPaymentRefund : IMessageQueueDto
    {
        public Version GetDtoVersion() => new Version(1, 0);

        #region constructors

        public OrderPaymentRefund(
            Guid id,
            Money refundAmount,
            Money roundingAmount,
            Money tipRefundAmount,
            Guid refundReference,
            DateTime? refundedAt,
            OrderPaymentStatuses status,
            PaymentMethod alternativePaymentMethod,
            string externalReference,
            string externalIdentifier)
        {
            Id = id;
            RefundAmount = refundAmount;
            RoundingAmount = roundingAmount;
            RefundReference = refundReference;
            TipRefundAmount = tipRefundAmount;
            RefundedAt = refundedAt;
            Status = status;
            AlternativePaymentMethod = alternativePaymentMethod;
            ExternalReference = externalReference;
            ExternalIdentifier = externalIdentifier;
            // SourceModified is the refund time when known. If RefundedAt is null, it falls back
            // to the moment of construction, so two builds of the same pending refund made five
            // seconds apart get SourceModified values five seconds apart.
            this.SourceModified = this.RefundedAt ?? DateTime.UtcNow;
        }

        /// <summary>
        /// Leaves SourceModified at default(DateTime) without the UtcNow fallback. Deserialization
        /// through this constructor takes the value from the payload.
        /// </summary>
        public OrderPaymentRefund()
        {

        }

        #endregion

        public Guid Id { get; set; }
        public DateTime? RefundedAt { get; set; }
        public Money RefundAmount { get; set; }
        public Money RoundingAmount { get; set; }
        public Money TipRefundAmount { get; set; }
        public OrderPaymentStatuses Status { get; set; }
        public Guid RefundReference { get; set; }
        public PaymentMethod AlternativePaymentMethod { get; set; }
        public string ExternalReference { get; set; }
        public string ExternalIdentifier { get; set; }
        public DateTime SourceModified { get; set; }
    }
}
