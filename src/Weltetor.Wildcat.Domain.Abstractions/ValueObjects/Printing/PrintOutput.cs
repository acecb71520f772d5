/*
 * Base print item: its kind is fixed at construction, while the end-of-line flag starts false and
 * can be set later.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing
{
    public class PrintOutput
    {
        public PrintOutput(OutputTypes outputType)
        {
            OutputType = outputType;
        }

        public OutputTypes OutputType { get; }
        public bool IsEndOfLine { get; private set; }

        public void SetIsEndOfLine(bool isEndOfLine)
        {
            IsEndOfLine = isEndOfLine;
        }
    }
}
