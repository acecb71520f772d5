/*
 * Print output carrying an image as a string; its kind is fixed to OutputTypes.Image by the base
 * constructor.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing
{
    public class OutputImage : PrintOutput
    {
        public OutputImage(string imageAsString) : base(OutputTypes.Image)
        {
            ImageAsString = imageAsString;
        }

        public string ImageAsString { get; }
    }
}
