/*
 * Tax breakdown for one tax within a VoucherBasisPart. It holds the TaxValue applied, the sale
 * amount with and without tax, and the tax amount itself, optionally tied to a client and a tenant
 * user.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisPartTax
    {
        public VoucherBasisPartTax(
            Guid id, DateTime created,
            DateTime modified,
            Guid taxId,
            TaxValue taxValue,
            Money taxSaleAmountInclTax,
            Money taxSaleAmountExclTax,
            Money taxAmount,
            Guid? clientId,
            Guid? tenantUserId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            TaxId = taxId;
            TaxValue = taxValue;
            // All three Money values are stored as passed. The constructor neither computes
            // TaxAmount as the difference of the two sale amounts nor checks that the three agree.
            TaxSaleAmountInclTax = taxSaleAmountInclTax;
            TaxSaleAmountExclTax = taxSaleAmountExclTax;
            TaxAmount = taxAmount;
            ClientId = clientId;
            TenantUserId = tenantUserId;
        }

        public VoucherBasisPartTax() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid TaxId { get; set; }

        public TaxValue TaxValue { get; set; }

        public Money TaxSaleAmountInclTax { get; set; }

        public Money TaxSaleAmountExclTax { get; set; }

        public Money TaxAmount { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? TenantUserId { get; set; }
    }
}
