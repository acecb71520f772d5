/*
 * Mutable decimal discount holder; the parameterless constructor leaves Value at 0, and no range
 * is enforced.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class DiscountValue
    {
        public DiscountValue(decimal value)
        {
            Value = value;
        }

        public DiscountValue()
        {
        }

        public decimal Value { get; set; }
    }
}
