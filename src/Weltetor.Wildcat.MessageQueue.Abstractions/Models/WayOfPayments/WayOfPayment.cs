/*
 * Message-queue payload for a tenant's way of payment. It holds a name, a payment method type,
 * whether a signature receipt is printed, an optional deletion time and per-outlet settings. The
 * full constructor derives SourceModified from Created, Modified and Deleted, and GetDtoVersion
 * reports this type's fixed version.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.WayOfPayments
{
    public class WayOfPayment : IMessageQueueDto
    {
        public WayOfPayment(Guid id,
            Guid tenantId,
            DateTime created,
            DateTime modified,
            DateTime? deleted,
            string name,
            PaymentMethodTypes type,
            bool printSignatureReceipt,
            IReadOnlyCollection<WayOfPaymentOutletSettings> outletSettings)
        {
            Id = id;
            // TenantId is carried on this object, while the outlet ids are kept in the
            // OutletSettings entries.
            TenantId = tenantId;
            Created = created;
            Modified = modified;
            Deleted = deleted;
            Name = name;
            Type = type;
            PrintSignatureReceipt = printSignatureReceipt;
            // Stores the caller's collection reference. IReadOnlyCollection offers no add or
            // remove, but the object behind it may still change.
            OutletSettings = outletSettings;
            SourceModified = Created.MaxCoalesceUtcNow(Modified, Deleted);
        }

        public WayOfPayment() { }

        public Guid Id { get; set; }

        public Guid TenantId { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public DateTime? Deleted { get; set; }

        public string Name { get; set; }

        public PaymentMethodTypes Type { get; set; }

        public bool PrintSignatureReceipt { get; set; }

        public IReadOnlyCollection<WayOfPaymentOutletSettings> OutletSettings { get; set; }

        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion() => new Version("1.1");
    }
}
