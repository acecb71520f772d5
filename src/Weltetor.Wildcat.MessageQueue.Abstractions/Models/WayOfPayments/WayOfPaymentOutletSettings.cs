/*
 * Account choices of a way of payment for one outlet: optional main, fee and payout account ids
 * plus voucher tracking. Unlike the voucher basis entries, it has no Created or Modified.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.WayOfPayments
{
    public class WayOfPaymentOutletSettings
    {
        public WayOfPaymentOutletSettings(
            Guid id,
            Guid outletId,
            Guid? accountId,
            VoucherTracking voucherTracking,
            Guid? feeAccountId, Guid?
            payoutAccountId)
        {
            Id = id;
            OutletId = outletId;
            // Id and OutletId are non-nullable, while each of the three account ids may be null on
            // its own.
            AccountId = accountId;
            VoucherTracking = voucherTracking;
            FeeAccountId = feeAccountId;
            PayoutAccountId = payoutAccountId;
        }

        public WayOfPaymentOutletSettings() { }

        public Guid Id { get; set; }

        public Guid OutletId { get; set; }

        public Guid? AccountId { get; set; }

        public VoucherTracking VoucherTracking { get; set; }

        public Guid? FeeAccountId { get; set; }

        public Guid? PayoutAccountId { get; set; }
    }
}
