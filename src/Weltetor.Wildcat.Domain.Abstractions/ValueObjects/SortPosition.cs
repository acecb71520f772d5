/*
 * Mutable integer sort position; new SortPosition() has Value 0, and negatives are not rejected.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class SortPosition
    {
        public SortPosition(int value)
        {
            Value = value;
        }

        public SortPosition()
        {
        }

        public int Value { get; set; }
    }
}
