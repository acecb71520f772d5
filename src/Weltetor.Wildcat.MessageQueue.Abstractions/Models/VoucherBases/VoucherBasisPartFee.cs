/*
 * One fee line within a VoucherBasisPart, holding amounts with and without tax and a count,
 * optionally tied to a client and a tenant user.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisPartFee
    {
        public VoucherBasisPartFee(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid feeId,
            string name,
            Money amountInclTax,
            Money amountExclTax,
            decimal count,
            Guid? clientId,
            Guid? tenantUserId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            // Unlike DiscountId on the discount line, FeeId is not nullable, so every fee line
            // carries a fee id.
            FeeId = feeId;
            Name = name;
            AmountInclTax = amountInclTax;
            AmountExclTax = amountExclTax;
            // Count is a decimal, so fractional quantities such as 0.5 can be stored. The amounts
            // are not multiplied by Count here.
            Count = count;
            ClientId = clientId;
            TenantUserId = tenantUserId;
        }

        public VoucherBasisPartFee() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid FeeId { get; set; }

        public string Name { get; set; }

        public Money AmountInclTax { get; set; }

        public Money AmountExclTax { get; set; }

        public decimal Count { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? TenantUserId { get; set; }
    }
}
