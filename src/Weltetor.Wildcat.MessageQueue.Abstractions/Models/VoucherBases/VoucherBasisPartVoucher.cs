/*
 * Links a VoucherBasisPart to one voucher by VoucherId, with its own Id and timestamps and no
 * other data.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisPartVoucher
    {
        public VoucherBasisPartVoucher(Guid id, DateTime created, DateTime modified, Guid voucherId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            // Id is this link's own id, and VoucherId is the voucher it points to.
            VoucherId = voucherId;
        }

        public VoucherBasisPartVoucher() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid VoucherId { get; set; }
    }
}
