/*
 * One account line of a Voucher, with debit and credit as plain decimals rather than Money, plus
 * its own VoucherTracking. It carries no version and no SourceModified.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Vouchers
{
    public class VoucherItem
    {
        public VoucherItem(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid accountId,
            decimal debit,
            decimal credit,
            VoucherTracking tracking)
        {
            Id = id;
            Created = created;
            Modified = modified;
            AccountId = accountId;
            // Debit and Credit are stored independently; nothing here requires either of them to
            // be zero.
            Debit = debit;
            Credit = credit;
            Tracking = tracking;
        }

        public VoucherItem() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid AccountId { get; set; }

        public decimal Debit { get; set; }

        public decimal Credit { get; set; }

        public VoucherTracking Tracking { get; set; }
    }
}
