/*
 * Mutable per-unit decimal price; the parameterless constructor leaves Amount at 0.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class PricePerUnit
    {
        public PricePerUnit(decimal amount)
        {
            Amount = amount;
        }

        public PricePerUnit()
        {
        }

        public decimal Amount { get; set; }
    }
}
