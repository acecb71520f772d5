/*
 * Carries one fee charged on an order, with its amounts including and excluding tax and the
 * OrderTax entries behind them.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderFee : IMessageQueueDto
    {
        public Version GetDtoVersion() => new Version(1, 5);

        #region constructors

        /// <summary>
        /// Stores every argument as given, including SourceModified, which the caller supplies
        /// rather than having it derived. Nothing checks that AmountInclTax and AmountExclTax agree
        /// with Taxes.
        /// </summary>
        public OrderFee(
            Guid id,
            Guid feeId,
            string name,
            Money amountInclTax,
            Money amountExclTax,
            List<OrderTax> taxes,
            DateTime sourceModified)
        {
            Id = id;
            FeeId = feeId;
            Name = name;
            AmountInclTax = amountInclTax;
            AmountExclTax = amountExclTax;
            Taxes = taxes;
            SourceModified = sourceModified;
        }

        /// <summary>
        /// Leaves Taxes null and the amounts at their defaults until the setters or a deserializer
        /// fill them.
        /// </summary>
        public OrderFee()
        {
        }

        #endregion

        public Guid Id { get; set; }
        public Guid FeeId { get; set; }
        public string Name { get; set; }
        public Money AmountInclTax { get; set; }
        public Money AmountExclTax { get; set; }
        public List<OrderTax> Taxes { get; set; }
        public DateTime SourceModified { get; set; }
    }
}
