/*
 * Mutable pair of TimeSpan bounds; nothing requires From to be less than To, and both are zero
 * from the parameterless constructor.
 */
using System;

namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class TimePeriod
    {
        public TimePeriod(TimeSpan from, TimeSpan to)
        {
            From = from;
            To = to;
        }

        public TimePeriod()
        {
        }

        public TimeSpan From { get; set; }
        public TimeSpan To { get; set; }
    }
}
