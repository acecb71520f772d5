/*
 * Mutable TimeSpan wrapper; the parameterless constructor leaves Value as TimeSpan.Zero, and
 * negatives are not rejected.
 */
using System;

namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class WorkTime
    {
        public WorkTime(TimeSpan value)
        {
            Value = value;
        }

        public WorkTime()
        {
        }

        public TimeSpan Value { get; set; }
    }
}
