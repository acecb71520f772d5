/*
 * Per-client entry of a VoucherBasis, holding a cash box open count and the client's change sums.
 * Unlike the top-level payloads, it has no SourceModified and no version of its own.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Models;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisClient
    {
        public VoucherBasisClient(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid clientId,
            string name,
            int cashBoxOpenCount,
            List<VoucherBasisClientChangeSum> voucherBasisClientChangeSums)
        {
            Id = id;
            Created = created;
            Modified = modified;
            ClientId = clientId;
            Name = name;
            CashBoxOpenCount = cashBoxOpenCount;
            // The voucherBasisClientChangeSums argument goes into ChangeSums and keeps the
            // caller's list reference, null included.
            ChangeSums = voucherBasisClientChangeSums;
        }

        /// <summary>
        /// Leaves Name and ChangeSums null until they are set.
        /// </summary>
        public VoucherBasisClient() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid ClientId { get; set; }

        public string Name { get; set; }

        public int CashBoxOpenCount { get; set; }

        public List<VoucherBasisClientChangeSum> ChangeSums { get; set; }
    }
}
