/*
 * Mutable decimal tax value holder; the parameterless constructor leaves Value at 0, with no range
 * check.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class TaxValue
    {
        public TaxValue(decimal value)
        {
            Value = value;
        }

        public TaxValue()
        {
        }

        public decimal Value { get; set; }
    }
}
