/*
 * Tests converting a print job from the domain Print to the message Print and back with ToPrint.
 * The job id, cash box and buzzer flags, the order and kinds of outputs, the text formatting and
 * the image data should all survive, and a missing job id should stay null. Two aliases separate
 * the two types named Print.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing;
using DomainPrint = Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing.Print;
using MessagePrint = Weltetor.Wildcat.MessageQueue.Abstractions.Models.Printing.Print;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Tests
{
    public class PrintTests
    {
        [Fact]
        public void Print_converts_to_the_message_and_back()
        {
            var jobId = Guid.NewGuid();
            var print = new DomainPrint(jobId);
            print.SetOpenCashBox(true);
            print.SetMakeBuzzerSound(true);
            var text = print.Text("Total 12.50");
            // Casting 1 to 4 to the enums gives distinct non-default values, so any formatting
            // setting lost in conversion would show.
            text.SetStyle((Styles)1);
            text.SetHeight((Heights)2);
            text.SetWidths((Widths)3);
            text.SetAlignment((Alignments)4);
            text.SetIsEndOfLine(true);
            print.NewLine();
            print.Separator();
            print.Add(new OutputImage("logo"));

            var back = new MessagePrint(print, DateTime.UtcNow).ToPrint();

            Assert.Equal(jobId, back.JobId);
            Assert.True(back.OpenCashBox);
            Assert.True(back.MakeBuzzerSound);
            // Outputs should come back in the order they were added: text, new line, separator,
            // image.
            Assert.Equal(new[] { OutputTypes.Text, OutputTypes.NewLine, OutputTypes.Separator, OutputTypes.Image },
                back.Output.Select(o => o.OutputType));
            var backText = Assert.IsType<OutputText>(back.Output[0]);
            Assert.Equal(("Total 12.50", (Styles)1, (Heights)2, (Widths)3, (Alignments)4, true),
                (backText.Text, backText.Style, backText.Height, backText.Width, backText.Alignment, backText.IsEndOfLine));
            Assert.Equal("logo", Assert.IsType<OutputImage>(back.Output[3]).ImageAsString);
        }

        [Fact]
        public void Print_without_a_job_id_comes_back_without_one()
        {
            var back = new MessagePrint(new DomainPrint(), DateTime.UtcNow).ToPrint();

            Assert.Null(back.JobId);
        }
    }
}
