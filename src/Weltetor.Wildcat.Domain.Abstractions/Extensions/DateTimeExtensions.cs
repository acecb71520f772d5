/*
 * Returns the latest of a date and optional dates, or the current UTC time when that latest equals
 * DateTime.MinValue.
 */
using System;
using System.Linq;

namespace Weltetor.Wildcat.Domain.Abstractions.Extensions
{
    public static class DateTimeExtensions
    {
        public static DateTime MaxCoalesceUtcNow(this DateTime value, params DateTime?[] values)
        {
            // OfType skips nulls, and value is always appended, so Max never sees an empty
            // sequence.
            var max = values.OfType<DateTime>().Append(value).Max();

            return max == default ? DateTime.UtcNow : max;
        }
    }
}
