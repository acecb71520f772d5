/*
 * Mutable language code string holder; Value is kept as given, or null from the parameterless
 * constructor.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class LanguageCode
    {
        public LanguageCode(string value)
        {
            Value = value;
        }

        public LanguageCode()
        {
        }

        public string Value { get; set; }
    }
}
