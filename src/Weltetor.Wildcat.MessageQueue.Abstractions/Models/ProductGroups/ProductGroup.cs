/*
 * Carries a product group with its per-tax and per-outlet settings as a versioned message-queue
 * DTO. The full constructor stores the two collections as given and derives SourceModified from
 * the created, modified and optional deleted timestamps. The nested classes are plain records,
 * each identified by its own Id.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.ProductGroups
{
    public class ProductGroup : IMessageQueueDto
    {
        public ProductGroup(Guid id, DateTime created, DateTime modified, Guid tenantId, string name, ProductGroupTypes type, DateTime? deleted, IReadOnlyCollection<ProductGroupTax> taxes,
                            IReadOnlyCollection<ProductGroupOutletSettings> outletSettings)
        {
            Id = id;
            Created = created;
            Modified = modified;
            TenantId = tenantId;
            Name = name;
            Type = type;
            Deleted = deleted;
            Taxes = taxes;
            OutletSettings = outletSettings;
            // Unlike Permission, the optional Deleted time is also handed to MaxCoalesceUtcNow;
            // the result is fixed here and the setters do not recompute it.
            SourceModified = created.MaxCoalesceUtcNow(modified, deleted);
        }


        public ProductGroup()
        {

        }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }

        public Guid TenantId { get; set; }
        public string Name { get; set; }
        public ProductGroupTypes Type { get; set; }
        public DateTime? Deleted { get; set; }
        /// <summary>
        /// Exposed as read-only collections, but the references passed in are kept, so the caller's
        /// collections back these properties.
        /// </summary>
        public IReadOnlyCollection<ProductGroupTax> Taxes { get; set; }
        public IReadOnlyCollection<ProductGroupOutletSettings> OutletSettings { get; set; }

        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            return new Version(1, 2);
        }


    }

    /// <summary>
    /// Per-outlet settings for the group; AccountId is optional and stays null when not given.
    /// </summary>
    public class ProductGroupOutletSettings
    {
        public ProductGroupOutletSettings(Guid id, Guid outletId, Guid? accountId, VoucherTracking voucherTracking)
        {
            Id = id;
            OutletId = outletId;
            AccountId = accountId;
            VoucherTracking = voucherTracking;
        }

        public ProductGroupOutletSettings()
        {

        }
        public Guid Id { get; set; }
        public Guid OutletId { get; set; }
        public Guid? AccountId { get; set; }
        public VoucherTracking VoucherTracking { get; set; }
    }

    /// <summary>
    /// Pairs a tax id with an OrderFormats value for this group; both are stored as passed.
    /// </summary>
    public class ProductGroupTax
    {
        public ProductGroupTax(Guid id, Guid taxId, OrderFormats orderFormats)
        {
            Id = id;
            TaxId = taxId;
            OrderFormats = orderFormats;
        }
        public ProductGroupTax()
        {

        }

        public Guid Id { get; set; }
        public Guid TaxId { get; set; }
        public OrderFormats OrderFormats { get; set; }
    }
}
