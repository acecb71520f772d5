/*
 * Carries a prepaid wallet's data as a message-queue DTO: wallet, customer, tenant and
 * selling-outlet identifiers, its number and number type, lifecycle dates, a Money balance and an
 * optional discount id. It also reports a fixed DTO version. Both constructors only set state;
 * nothing is checked or derived.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.GiftCards
{
    public class PrepaidWallet : IMessageQueueDto
    {
        /// <summary>
        /// Copies each argument into the property of the same name without validation, so a null
        /// wallet number or discount id passes through unchanged.
        /// </summary>
        public PrepaidWallet(Guid id, Guid customerId, DateTime created, DateTime modified, string prepaidWalletNumber, PrepaidWalletNumberTypes prepaidWalletNumberType, DateTime soldDate, DateTime expiryDate, Money balance, Guid? discountId, Guid tenantId, Guid soldOutletId)
        {
            Id = id;
            CustomerId = customerId;
            Created = created;
            Modified = modified;
            PrepaidWalletNumber = prepaidWalletNumber;
            PrepaidWalletNumberType = prepaidWalletNumberType;
            SoldDate = soldDate;
            ExpiryDate = expiryDate;
            Balance = balance;
            DiscountId = discountId;
            TenantId = tenantId;
            SoldOutletId = soldOutletId;
        }

        /// <summary>
        /// Leaves every property at its default, such as Guid.Empty and DateTime.MinValue, for
        /// callers that assign properties afterwards.
        /// </summary>
        public PrepaidWallet() { }

        public Guid Id { get; set; }

        public Guid CustomerId { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public string PrepaidWalletNumber { get; set; }
        public PrepaidWalletNumberTypes PrepaidWalletNumberType { get; set; }
        public DateTime SoldDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public Money Balance { get; set; }
        public Guid? DiscountId { get; set; }
        public Guid TenantId { get; set; }
        public Guid SoldOutletId { get; set; }

        /// <summary>
        /// Returns 1.1 whatever the property values hold, so the version describes this DTO type,
        /// not one instance.
        /// </summary>
        public Version GetDtoVersion()
        {
            return new Version(1, 1);
        }
    }
}
