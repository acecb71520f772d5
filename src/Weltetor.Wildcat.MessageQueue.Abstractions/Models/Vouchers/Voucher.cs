/*
 * Message-queue payload for a voucher of an outlet. It holds a title, a description, an optional
 * basis reference, tracking, an optional deletion time and its VoucherItem lines. The full
 * constructor derives SourceModified from Created, Modified and Deleted, and GetDtoVersion reports
 * this type's fixed version.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Vouchers
{
    public class Voucher : IMessageQueueDto
    {
        public Voucher(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid outletId,
            string title,
            string description,
            Guid? basisId,
            BasisTypes? basisType,
            VoucherTracking tracking,
            DateTime? deleted,
            List<VoucherItem> voucherItems)
        {
            Id = id;
            Created = created;
            Modified = modified;
            OutletId = outletId;
            Title = title;
            Description = description;
            // BasisId and BasisType are both nullable and are set independently; nothing here
            // requires them to be null together.
            BasisId = basisId;
            BasisType = basisType;
            Tracking = tracking;
            Deleted = deleted;
            VoucherItems = voucherItems;
            // Deleted is passed as a third input here, unlike in the voucher basis types. Changes
            // made to any of the three after construction are not reflected.
            SourceModified = Created.MaxCoalesceUtcNow(Modified, Deleted);
        }

        public Voucher() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid OutletId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public Guid? BasisId { get; set; }

        public BasisTypes? BasisType { get; set; }

        public VoucherTracking Tracking { get; set; }

        public DateTime? Deleted { get; set; }

        public List<VoucherItem> VoucherItems { get; set; }

        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion() => new Version("1.0");
    }
}
