/*
 * Mutable from/to date pair; their order is not checked, and both default to DateTime.MinValue.
 */
using System;

namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class Period
    {
        public Period(DateTime from, DateTime to)
        {
            From = from;
            To = to;
        }

        public Period()
        {
        }

        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}
