/*
 * Queue DTO for a cash movement at an outlet, at version 1.0. It holds an amount out with its
 * time, an amount in with an optional time, the client and user, and store, date, description and
 * total fields.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.CashInOuts
{
    public class CashInOut : IMessageQueueDto
    {
        public CashInOut(Guid id, DateTime created, DateTime modified, Guid outletId, Money outAmount, DateTime outAmountAddedAt, Money inAmount, DateTime? inAmountAddedAt, Guid clientId, Guid tenantUserId, string storeName, DateTime? date, string productsServices, Money totalInclTax)
        {
            Id = id;
            Created = created;
            Modified = modified;
            OutletId = outletId;
            OutAmount = outAmount;
            OutAmountAddedAt = outAmountAddedAt;
            InAmount = inAmount;
            InAmountAddedAt = inAmountAddedAt;
            ClientId = clientId;
            TenantUserId = tenantUserId;
            StoreName = storeName;
            Date = date;
            ProductsServices = productsServices;
            TotalInclTax = totalInclTax;
            // This reads the Created and Modified properties, so it must stay after their
            // assignments. The out and in times and Date play no part in SourceModified.
            SourceModified = Created.MaxCoalesceUtcNow(Modified);
        }

        /// <summary>
        /// Leaves SourceModified at default(DateTime) unless a caller sets it.
        /// </summary>
        public CashInOut()
        {
        }

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public Guid OutletId { get; set; }
        public Money OutAmount { get; set; }
        public DateTime OutAmountAddedAt { get; set; }
        public Money InAmount { get; set; }
        /// <summary>
        /// InAmountAddedAt is nullable while OutAmountAddedAt is not, so an instance can hold an
        /// out time with no in time.
        /// </summary>
        public DateTime? InAmountAddedAt { get; set; }
        public Guid ClientId { get; set; }
        public Guid TenantUserId { get; set; }
        public string StoreName { get; set; }
        public DateTime? Date { get; set; }
        public string ProductsServices { get; set; }
        public Money TotalInclTax { get; set; }

        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion() => new(1, 0);
    }
}
