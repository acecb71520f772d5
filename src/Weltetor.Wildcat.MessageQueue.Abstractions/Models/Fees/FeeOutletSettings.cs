/*
 * Per-outlet fee settings: the outlet, an optional account id that may be null, and voucher
 * tracking. Each value is stored exactly as passed in.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Fees
{
    public class FeeOutletSettings
    {
        public FeeOutletSettings(Guid id, Guid outletId, Guid? accountId, VoucherTracking voucherTracking)
        {
            Id = id;
            OutletId = outletId;
            AccountId = accountId;
            VoucherTracking = voucherTracking;
        }

        public FeeOutletSettings()
        {
        }

        public Guid Id { get; set; }
        public Guid OutletId { get; set; }
        public Guid? AccountId { get; set; }
        public VoucherTracking VoucherTracking { get; set; }
    }
}
