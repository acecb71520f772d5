/*
 * Sales of one product group within a VoucherBasisPart: the group's id and name, amounts with and
 * without tax, and a decimal count, optionally tied to a client and a tenant user.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisPartProductGroup
    {
        public VoucherBasisPartProductGroup(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid productGroupId,
            string productGroupName,
            Money amountInclTax,
            Money amountExclTax,
            decimal count,
            Guid? clientId,
            Guid? tenantUserId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            ProductGroupId = productGroupId;
            // ProductGroupName is stored beside ProductGroupId, so the entry keeps a readable name
            // without looking the group up.
            ProductGroupName = productGroupName;
            AmountInclTax = amountInclTax;
            AmountExclTax = amountExclTax;
            // Count is a decimal, which allows fractional quantities; the amounts are not derived
            // from it.
            Count = count;
            ClientId = clientId;
            TenantUserId = tenantUserId;
        }

        public VoucherBasisPartProductGroup() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid ProductGroupId { get; set; }

        public string ProductGroupName { get; set; }

        public Money AmountInclTax { get; set; }

        public Money AmountExclTax { get; set; }

        public decimal Count { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? TenantUserId { get; set; }
    }
}
