/*
 * Text item of a print, its kind fixed to OutputTypes.Text; the text is set once, while style,
 * height, width and alignment change through their setters.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing
{
    public class OutputText : PrintOutput
    {
        public OutputText(string text) : base(OutputTypes.Text)
        {
            Text = text;
        }

        public string Text { get; }
        /// <summary>
        /// Each format property starts at its enum's default 0, unnamed since those enums declare
        /// no members.
        /// </summary>
        public Styles Style { get; private set; }
        public Heights Height { get; private set; }
        public Widths Width { get; private set; }
        public Alignments Alignment { get; private set; }

        public void SetStyle(Styles style)
        {
            Style = style;
        }

        public void SetHeight(Heights height)
        {
            Height = height;
        }

        public void SetWidths(Widths width)
        {
            Width = width;
        }

        public void SetAlignment(Alignments alignment)
        {
            Alignment = alignment;
        }
    }
}
