/*
 * One discount line within a VoucherBasisPart. It holds the discount's definition, how often it
 * was used, and the resulting amounts with and without tax, optionally tied to a client and a
 * tenant user.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisPartDiscount
    {
        public VoucherBasisPartDiscount(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid? discountId,
            string name,
            DiscountValue discountValue,
            int timesUsed,
            Money amountInclTax,
            Money amountExclTax,
            Guid? clientId,
            Guid? tenantUserId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            // DiscountId may be null; the entry still carries its own Name and DiscountValue.
            DiscountId = discountId;
            Name = name;
            DiscountValue = discountValue;
            TimesUsed = timesUsed;
            // Both tax variants are stored as given; neither is computed here from DiscountValue
            // or TimesUsed.
            AmountInclTax = amountInclTax;
            AmountExclTax = amountExclTax;
            // ClientId and TenantUserId are optional and independent of each other.
            ClientId = clientId;
            TenantUserId = tenantUserId;
        }

        public VoucherBasisPartDiscount() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid? DiscountId { get; set; }

        public string Name { get; set; }

        public DiscountValue DiscountValue { get; set; }

        public int TimesUsed { get; set; }

        public Money AmountInclTax { get; set; }

        public Money AmountExclTax { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? TenantUserId { get; set; }
    }
}
