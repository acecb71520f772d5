/*
 * Links one tax, by TaxId and TaxValue, to the line or fee that lists it, with its own Id. It is
 * not a queue DTO and has no version.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderTax
    {
        #region constructors

        /// <summary>
        /// Id comes last, after taxId, so positional callers must not swap the two Guid arguments,
        /// which the compiler cannot catch.
        /// </summary>
        public OrderTax(
            Guid taxId,
            TaxValue taxValue,
            Guid id)
        {
            TaxId = taxId;
            TaxValue = taxValue;
            Id = id;
        }

        public OrderTax()
        {

        }

        #endregion

        public Guid TaxId { get; set; }
        public TaxValue TaxValue { get; set; }
        public Guid Id { get; set; }
    }
}
