/*
 * Flat snapshot of a prepaid wallet sent on the message queue, with its version history kept in
 * the summary below. Newtonsoft can build it through the public parameterless constructor and the
 * property setters, while producers can use the full constructor; both routes fill the same set of
 * properties. GetDtoVersion reports 1.2, matching the latest entry in the summary.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.PrepaidWallets;

/// <summary>
/// PrepaidWallet. Denormalized.<br />
/// v.1 - Initial version<br />
/// v.1.1 - Added <see cref="IsActive" /> flag
/// v.1.2 - Added <see cref="Deleted" /> timestamp
/// </summary>
public class PrepaidWallet : IMessageQueueDto
{
    /// <summary>
    /// Copies each argument straight into its property with no validation. CustomerId, DiscountId
    /// and Deleted may be null, and IsActive is stored independently of Deleted.
    /// </summary>
    public PrepaidWallet(Guid id, Guid? customerId, DateTime created, DateTime modified, string prepaidWalletNumber, 
        PrepaidWalletNumberTypes prepaidWalletNumberType, DateTime soldDate, DateTime expiryDate, Money balance, 
        Guid? discountId, Guid tenantId, Guid soldOutletId, bool isActive, DateTime? deleted)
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
        IsActive = isActive;
        Deleted = deleted;
    }

    /// <summary>
    /// Leaves every property at its default (empty Guids, DateTime.MinValue, nulls, false) until
    /// the setters fill it.
    /// </summary>
    public PrepaidWallet()
    {
    }

    public Guid Id { get; set; }
    public Guid? CustomerId { get; set; }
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
    public bool IsActive { get; set; }
    public DateTime? Deleted { get; set; }

    public Version GetDtoVersion()
    {
        return new Version(1, 2);
    }
}
