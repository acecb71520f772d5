/*
 * Mutable decimal quantity, so fractional amounts fit; the parameterless constructor leaves Value
 * at 0.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class Quantity
    {
        public Quantity(decimal value)
        {
            Value = value;
        }

        public Quantity()
        {
        }

        public decimal Value { get; set; }
    }
}
