/*
 * Mutable email string holder; Value is kept as given without format checks, or null if never set.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class EmailAddress
    {
        public EmailAddress(string value)
        {
            Value = value;
        }

        public EmailAddress()
        {
        }

        public string Value { get; set; }
    }
}
