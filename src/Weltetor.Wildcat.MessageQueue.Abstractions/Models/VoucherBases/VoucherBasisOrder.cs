/*
 * Message-queue payload for one order counted in a voucher basis. It carries the order's id,
 * origin type, total and creation time, plus the VoucherBasisId, OutletId and VoucherNumber it is
 * filed under. The full constructor derives SourceModified, and GetDtoVersion reports this type's
 * fixed version.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisOrder : IMessageQueueDto
    {
        public VoucherBasisOrder(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid orderId,
            OrderCreatedFromTypes fromType,
            Money totalAmount,
            DateTime orderCreated,
            Guid voucherBasisId,
            Guid outletId,
            long voucherNumber)
        {
            Id = id;
            Created = created;
            Modified = modified;
            OrderId = orderId;
            FromType = fromType;
            TotalAmount = totalAmount;
            // OrderCreated is the order's own time and is separate from Created and Modified,
            // which are the only inputs to SourceModified.
            OrderCreated = orderCreated;
            VoucherBasisId = voucherBasisId;
            OutletId = outletId;
            VoucherNumber = voucherNumber;
            // Derived once here from Created and Modified. The parameterless constructor leaves it
            // at default(DateTime).
            SourceModified = Created.MaxCoalesceUtcNow(Modified);
        }

        public VoucherBasisOrder() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid OrderId { get; set; }

        public OrderCreatedFromTypes FromType { get; set; }

        public Money TotalAmount { get; set; }

        public DateTime OrderCreated { get; set; }

        public Guid VoucherBasisId { get; set; }

        public Guid OutletId { get; set; }

        public long VoucherNumber { get; set; }

        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion() => new Version("1.0");
    }
}
