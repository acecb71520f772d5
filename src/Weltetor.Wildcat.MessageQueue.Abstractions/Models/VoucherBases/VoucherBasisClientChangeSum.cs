/*
 * Starting and current Money amounts of one change sum held in a VoucherBasisClient's ChangeSums.
 * Both are stored exactly as passed, with no derived fields.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisClientChangeSum
    {
        public VoucherBasisClientChangeSum(
            Guid id,
            DateTime created,
            DateTime modified,
            Money startingAmount,
            Money currentAmount)
        {
            Id = id;
            Created = created;
            Modified = modified;
            // StartingAmount and CurrentAmount are independent; nothing here ties the current
            // amount to the starting one.
            StartingAmount = startingAmount;
            CurrentAmount = currentAmount;
        }

        public VoucherBasisClientChangeSum() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Money StartingAmount { get; set; }

        public Money CurrentAmount { get; set; }
    }
}
