/*
 * Output kinds of a print; Text is 0, so a default value reads as Text.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing
{
    public enum OutputTypes
    {
        Text,
        NewLine,
        Separator,
        Image
    }
}
