/*
 * Style, height, width and alignment enums for OutputText, each with no named values.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing
{
    public enum Styles
    {
    }

    public enum Heights
    {
    }

    public enum Widths
    {
    }

    public enum Alignments
    {
    }
}
