/*
 * Carries an outlet's client group as a message-queue payload, with a name, voucher tracking
 * settings, and created, modified and optional deleted times. The full constructor stores each
 * argument and then derives SourceModified from Created, Modified and Deleted, so a deletion time
 * takes part in it. The parameterless constructor sets nothing, leaving SourceModified at
 * DateTime.MinValue.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Outlets.ClientGroups
{
    public class ClientGroup : IMessageQueueDto
    {
        public ClientGroup(Guid id,
                           string name,
                           VoucherTracking voucherTracking,
                           DateTime? deleted,
                           DateTime created,
                           DateTime modified,
                           Guid outletId)
        {
            Id = id;
            Name = name;
            VoucherTracking = voucherTracking;
            Deleted = deleted;
            Created = created;
            Modified = modified;
            OutletId = outletId;
            // Depends on the property assignments above it, so it must remain the last statement
            // of the constructor.
            SourceModified = DateTimeExtensions.MaxCoalesceUtcNow(Created, Modified, Deleted);
        }

        // Won't be used, but is needed for the new extended message queue to create ClientGroup instance
        public ClientGroup()
        {
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public VoucherTracking VoucherTracking { get; set; }
        public DateTime? Deleted { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public Guid OutletId { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            // Major 1, minor 1, the same for every instance.
            return new Version(1, 1);
        }
    }
}
