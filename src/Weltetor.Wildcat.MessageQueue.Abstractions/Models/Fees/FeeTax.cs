/*
 * Pairs an id with one tax id, both stored as given; the parameterless constructor leaves both as
 * Guid.Empty.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Fees
{
    public class FeeTax
    {
        public FeeTax(Guid id, Guid taxId)
        {
            Id = id;
            TaxId = taxId;
        }

        public FeeTax()
        {
        }

        public Guid Id { get; set; }
        public Guid TaxId { get; set; }
    }
}
