/*
 * Message-queue payload for one typed part of a voucher basis. It holds a summation plus lists of
 * payment methods, product groups, fees, taxes, discounts and vouchers. The list items are plain
 * classes without SourceModified; only this part-level object derives SourceModified and reports a
 * version, so the part is versioned as a whole.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisPart : IMessageQueueDto
    {
        /// <summary>
        /// Parameter names differ from property names, for example voucherBasisPaymentMethods goes
        /// to PaymentMethods and voucherBasisTaxs to Taxes. All six lists keep the caller's
        /// references.
        /// </summary>
        public VoucherBasisPart(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid outletId,
            Guid voucherBasisId,
            VoucherBasisSummation sum,
            VoucherBasisPartTypes type,
            List<VoucherBasisPartPaymentMethod> voucherBasisPaymentMethods,
            List<VoucherBasisPartProductGroup> voucherBasisProductGroups,
            List<VoucherBasisPartFee> voucherBasisFees,
            List<VoucherBasisPartTax> voucherBasisTaxs,
            List<VoucherBasisPartDiscount> voucherBasisDiscounts,
            List<VoucherBasisPartVoucher> voucherBasisVouchers)
        {
            Id = id;
            Created = created;
            Modified = modified;
            OutletId = outletId;
            VoucherBasisId = voucherBasisId;
            Sum = sum;
            Type = type;
            PaymentMethods = voucherBasisPaymentMethods;
            ProductGroups = voucherBasisProductGroups;
            Fees = voucherBasisFees;
            Taxes = voucherBasisTaxs;
            Discounts = voucherBasisDiscounts;
            Vouchers = voucherBasisVouchers;
            // Uses only Created and Modified. Later changes to either one leave it outdated until
            // it is reassigned.
            SourceModified = Created.MaxCoalesceUtcNow(Modified);
        }

        public VoucherBasisPart() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid OutletId { get; set; }

        /// <summary>
        /// Refers to the owning basis by id only, not by an object reference.
        /// </summary>
        public Guid VoucherBasisId { get; set; }

        public VoucherBasisSummation Sum { get; set; }

        public VoucherBasisPartTypes Type { get; set; }

        public List<VoucherBasisPartPaymentMethod> PaymentMethods { get; set; }

        public List<VoucherBasisPartProductGroup> ProductGroups { get; set; }

        public List<VoucherBasisPartFee> Fees { get; set; }

        public List<VoucherBasisPartTax> Taxes { get; set; }

        public List<VoucherBasisPartDiscount> Discounts { get; set; }

        public List<VoucherBasisPartVoucher> Vouchers { get; set; }

        public DateTime SourceModified { get; set; }

        /// <summary>
        /// Fixed at 1.2, returned as a new Version object on each call.
        /// </summary>
        public Version GetDtoVersion() => new Version("1.2");
    }
}
