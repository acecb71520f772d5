/*
 * Class with no members, built only through its default constructor.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing
{
    public class PrintHeaderInfo
    {
    }
}
