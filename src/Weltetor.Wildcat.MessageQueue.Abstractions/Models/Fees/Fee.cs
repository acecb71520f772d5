/*
 * Carries a fee record as a message-queue payload: a tenant-scoped name, a tax-inclusive amount, a
 * sort position, its taxes and per-outlet settings, and an optional deletion time. The full
 * constructor stores each argument, keeping the two collections by reference without copying or
 * null checks, and then derives SourceModified from three timestamps. The parameterless
 * constructor leaves every property at its default for a deserializer to set.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Fees
{
    public class Fee : IMessageQueueDto
    {
        public Fee(Guid id,
                   Guid tenantId,
                   DateTime created,
                   DateTime modified,
                   string name,
                   Money amountInclTax,
                   SortPosition position,
                   DateTime? deleted,
                   IReadOnlyCollection<FeeTax> taxes,
                   IReadOnlyCollection<FeeOutletSettings> outletSettings)
        {
            Id = id;
            TenantId = tenantId;
            Created = created;
            Modified = modified;
            Name = name;
            AmountInclTax = amountInclTax;
            Position = position;
            Deleted = deleted;
            Taxes = taxes;
            OutletSettings = outletSettings;
            // Reads the Created, Modified and Deleted properties assigned just above, so this line
            // must stay after them; Deleted may be null here.
            SourceModified = DateTimeExtensions.MaxCoalesceUtcNow(Created, Modified, Deleted);
        }

        public Fee()
        {
            // Needed for converting from JSON
        }

        public Guid Id { get; set; }
        public Guid TenantId { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public string Name { get; set; }
        public Money AmountInclTax { get; set; }
        public SortPosition Position { get; set; }
        public DateTime? Deleted { get; set; }
        public IReadOnlyCollection<FeeTax> Taxes { get; set; }
        public IReadOnlyCollection<FeeOutletSettings> OutletSettings { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            // Fixed at major 1, minor 1 for every instance; Build and Revision of a two-part
            // Version are -1.
            return new Version(1, 1);
        }
    }
}
