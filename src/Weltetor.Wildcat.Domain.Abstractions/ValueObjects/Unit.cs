/*
 * Mutable unit name string holder; Value is null from the parameterless constructor.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class Unit
    {
        public Unit(string value)
        {
            Value = value;
        }

        public Unit()
        {
        }

        public string Value { get; set; }
    }
}
