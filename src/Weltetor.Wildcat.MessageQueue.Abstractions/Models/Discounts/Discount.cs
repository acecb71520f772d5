/*
 * Queue DTO for a tenant discount at version 1.0. It holds the discount's name, code, type and
 * order formats, its valid period, day-of-week and time window, and an optional overall value. It
 * also lists the products, product groups, outlets and customers it covers, with per-customer use
 * counts. SourceModified is derived from the timestamps at construction.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Discounts
{
    public class Discount : IMessageQueueDto
    {
        public Discount(Guid id, DateTime created, DateTime modified, Guid tenantId, string name, string code, bool allowMultipleUses, DiscountTypes type, OrderFormats orderFormats, Period validPeriod, DayOfWeekTypes validDayOfWeek, TimePeriod validTimePeriod, decimal? allValue, IReadOnlyCollection<DiscountProduct> products, IReadOnlyCollection<DiscountProductGroup> productGroups, IReadOnlyCollection<DiscountOutlet> outlets, IReadOnlyCollection<DiscountCustomer> customers, DateTime? deleted)
        {
            Id = id;
            Created = created;
            Modified = modified;
            TenantId = tenantId;
            Name = name;
            Code = code;
            AllowMultipleUses = allowMultipleUses;
            Type = type;
            OrderFormats = orderFormats;
            ValidPeriod = validPeriod;
            ValidDayOfWeek = validDayOfWeek;
            ValidTimePeriod = validTimePeriod;
            // AllValue is nullable and stored as given. Separate decimals per product and group
            // sit in DiscountProduct and DiscountProductGroup.
            AllValue = allValue;
            Products = products;
            ProductGroups = productGroups;
            Outlets = outlets;
            Customers = customers;
            Deleted = deleted;
            // This uses the Created, Modified and Deleted properties assigned above, so it must
            // come after them. The result is not recomputed if those properties change.
            SourceModified = Created.MaxCoalesceUtcNow(Modified, Deleted);
        }
        /// <summary>
        /// Leaves every collection null and SourceModified at its default.
        /// </summary>
        public Discount()
        {
        }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public Guid TenantId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool AllowMultipleUses { get; set; }
        public DiscountTypes Type { get; set; }
        public OrderFormats OrderFormats { get; set; }
        public Period ValidPeriod { get; set; }
        public DayOfWeekTypes ValidDayOfWeek { get; set; }
        public TimePeriod ValidTimePeriod { get; set; }
        public decimal? AllValue { get; set; }
        /// <summary>
        /// The four collections are stored as the references passed in; none is copied or
        /// null-checked.
        /// </summary>
        public IReadOnlyCollection<DiscountProduct> Products { get; set; }
        public IReadOnlyCollection<DiscountProductGroup> ProductGroups { get; set; }
        public IReadOnlyCollection<DiscountOutlet> Outlets { get; set; }
        public IReadOnlyCollection<DiscountCustomer> Customers { get; set; }
        public DateTime? Deleted { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion() => new(1, 0);
    }
}
