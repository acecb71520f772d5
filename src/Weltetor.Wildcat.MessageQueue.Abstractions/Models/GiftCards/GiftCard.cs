/*
 * Carries a gift card as a message-queue payload: its number and number type, sale and optional
 * expiry dates, the original amount and current balance, and the tenant and outlet that sold it.
 * The full constructor copies each argument and derives SourceModified from Created and Modified
 * only, because the type has no deletion time. The empty constructor sets nothing, so
 * SourceModified stays DateTime.MinValue unless a deserializer sets it.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.GiftCards
{
    public class GiftCard : IMessageQueueDto
    {
        public GiftCard(Guid id,
                        DateTime created,
                        DateTime modified,
                        string giftCardNumber,
                        GiftCardNumberTypes giftCardNumberType,
                        DateTime soldDate,
                        DateTime? expiryDate,
                        Money amount,
                        Money balance,
                        Guid tenantId,
                        Guid soldOutletId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            GiftCardNumber = giftCardNumber;
            GiftCardNumberType = giftCardNumberType;
            SoldDate = soldDate;
            ExpiryDate = expiryDate;
            Amount = amount;
            Balance = balance;
            TenantId = tenantId;
            SoldOutletId = soldOutletId;
            // Placed after the Created and Modified assignments because it reads those properties
            // rather than the parameters.
            SourceModified = DateTimeExtensions.MaxCoalesceUtcNow(Created, Modified);
        }

        public GiftCard()
        {
        }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public string GiftCardNumber { get; set; }
        public GiftCardNumberTypes GiftCardNumberType { get; set; }
        public DateTime SoldDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public Money Amount { get; set; }
        public Money Balance { get; set; }
        public Guid TenantId { get; set; }
        public Guid SoldOutletId { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            // Version 1.2, fixed and independent of instance state.
            return new Version(1, 2);
        }
    }
}
