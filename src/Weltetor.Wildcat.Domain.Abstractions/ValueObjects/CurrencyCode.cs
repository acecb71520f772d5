/*
 * Mutable wrapper of a currency code string; the parameterless constructor leaves Value null.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class CurrencyCode
    {
        public CurrencyCode(string value)
        {
            Value = value;
        }

        public CurrencyCode()
        {
        }

        public string Value { get; set; }
    }
}
