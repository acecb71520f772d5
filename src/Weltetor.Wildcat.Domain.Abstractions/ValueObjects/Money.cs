/*
 * Mutable decimal amount with no currency attached; a new Money() has Amount 0.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class Money
    {
        public Money(decimal amount)
        {
            Amount = amount;
        }

        public Money()
        {
        }

        public decimal Amount { get; set; }
    }
}
