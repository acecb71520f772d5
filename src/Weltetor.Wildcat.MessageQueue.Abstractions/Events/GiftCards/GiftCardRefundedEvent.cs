/*
 * Carries a gift card refund as an event DTO: the card, an optional order id, an optional external
 * refund reference, and the payment and refund transaction ids. Success is derived rather than
 * stored. The card's own DTO version is reported alongside the event's version.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.GiftCards;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.GiftCards
{
    public class GiftCardRefundedEvent : BaseEvent
    {
        public GiftCardRefundedEvent(GiftCard giftCard, Guid? orderId, string paymentTransactionId, string refundTransactionId, Guid? externalRefundReference)
        {
            this.GiftCard = giftCard;
            this.OrderId = orderId;
            this.PaymentTransactionId = paymentTransactionId;
            this.RefundTransactionId = refundTransactionId;
            this.ExternalRefundReference = externalRefundReference;
        }

        public GiftCardRefundedEvent()
        {
            // Ignore
        }

        public GiftCard GiftCard { get; set; }
        public Guid? OrderId { get; set; }
        public string PaymentTransactionId { get; set; }
        public string RefundTransactionId { get; set; }
        public Guid? ExternalRefundReference { get; set; }

        [JsonIgnore]
        public bool IsSuccessful => !string.IsNullOrEmpty(this.RefundTransactionId);

        public override Version GetDtoVersion() => new Version(1,1);

        protected override IEnumerable<Version> GetSubVersions()
        {
            // GiftCard is read without a null check, so the card must be set before versions are
            // enumerated.
            yield return this.GiftCard.GetDtoVersion();
        }
    }
}
