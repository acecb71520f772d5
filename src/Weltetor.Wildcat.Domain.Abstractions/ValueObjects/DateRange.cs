/*
 * Mutable date pair; nothing requires From to precede To, and the parameterless constructor leaves
 * both at DateTime.MinValue.
 */
using System;

namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class DateRange
    {
        public DateRange(DateTime from, DateTime to)
        {
            From = from;
            To = to;
        }

        public DateRange()
        {
        }

        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}
