/*
 * Converts a print job between the domain Print value object and a flat message-queue form. The
 * DTO constructor walks the domain outputs and turns each into an Output record, and ToPrint
 * rebuilds a domain print by replaying those records through the domain builder calls. Output is
 * one shape for every output kind, so fields a kind does not use stay null or false. The text
 * formatting fields are nullable so ToPrint can tell an unset value from a set one.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing;
using System;
using System.Collections.Generic;
using DomainPrint = Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing.Print;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Printing
{
    /// <summary>
    /// Flat record for one print output; which fields matter depends on OutputType, and image data
    /// travels in Text.
    /// </summary>
    public class Output
    {
        public Output(OutputTypes outputType, bool isEndOfLine, string text, Styles style, Heights height, Widths width, Alignments alignment)
        {
            OutputType = outputType;
            IsEndOfLine = isEndOfLine;
            Text = text;
            Style = style;
            Height = height;
            Width = width;
            Alignment = alignment;
        }

        /// <summary>
        /// Used for outputs without text; Text and the four formatting values stay null.
        /// </summary>
        public Output(OutputTypes outputType, bool isEndOfLine)
        {
            OutputType = outputType;
            IsEndOfLine = isEndOfLine;
        }

        /// <summary>
        /// Used for images, with the image string in Text; IsEndOfLine stays false and the
        /// formatting values stay null.
        /// </summary>
        public Output(OutputTypes outputType, string text)
        {
            OutputType = outputType;
            Text = text;
        }

        public Output()
        {
        }

        public OutputTypes OutputType { get; set; }
        public bool IsEndOfLine { get; set; }
        public string Text { get; set; }
        public Styles? Style { get; set; }
        public Heights? Height { get; set; }
        public Widths? Width { get; set; }
        public Alignments? Alignment { get; set; }
    }

    public class Print : IMessageQueueDto
    {
        public Print(Guid? jobId,
            bool openCashBox,
            bool makeBuzzerSound,
            List<Output> output,
            DateTime sourceModified)
        {
            JobId = jobId;
            OpenCashBox = openCashBox;
            MakeBuzzerSound = makeBuzzerSound;
            Output = output;
            SourceModified = sourceModified;
        }

        public Print(DomainPrint print, DateTime sourceModified)
        {
            JobId = print.JobId;
            OpenCashBox = print.OpenCashBox;
            MakeBuzzerSound = print.MakeBuzzerSound;
            Output = new List<Output>();
            foreach (var output in print.Output)
            {
                switch (output.OutputType)
                {
                    case OutputTypes.Text:
                        // The cast uses as, so this branch relies on every output typed Text being
                        // an OutputText instance.
                        var outputText = output as OutputText;
                        Output.Add(new Output(outputText.OutputType, outputText.IsEndOfLine, outputText.Text,
                            outputText.Style, outputText.Height, outputText.Width, outputText.Alignment));
                        break;
                    case OutputTypes.Image:
                        var outputImage = output as OutputImage;
                        // Only the image string is kept; the domain IsEndOfLine is not carried for
                        // images.
                        Output.Add(new Output(output.OutputType, outputImage.ImageAsString));
                        break;
                    default:
                        // Every other kind, such as new lines and separators, keeps only its type
                        // and end-of-line flag.
                        Output.Add(new Output(output.OutputType, output.IsEndOfLine));
                        break;
                }
            }

            SourceModified = sourceModified;
        }

        public Print()
        {
        }

        public Guid? JobId { get; set; }
        public bool OpenCashBox { get; set; }
        public bool MakeBuzzerSound { get; set; }
        public List<Output> Output { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            return new Version(1, 0);
        }

        public DomainPrint ToPrint()
        {
            // A missing JobId falls back to the parameterless domain constructor instead of
            // passing an empty Guid.
            var print = JobId.HasValue ? new DomainPrint(JobId.Value) : new DomainPrint();
            print.SetOpenCashBox(OpenCashBox);
            print.SetMakeBuzzerSound(MakeBuzzerSound);

            foreach (var output in Output)
            {
                switch (output.OutputType)
                {
                    case OutputTypes.Text:
                        var outputText = print.Text(output.Text);
                        outputText.SetIsEndOfLine(output.IsEndOfLine);
                        // Formatting is applied only when present, so an Output built without it
                        // keeps whatever the domain text object starts with.
                        if (output.Style != null)
                            outputText.SetStyle(output.Style.Value);

                        if (output.Height != null)
                            outputText.SetHeight(output.Height.Value);

                        if (output.Width != null)
                            outputText.SetWidths(output.Width.Value);

                        if (output.Alignment != null)
                            outputText.SetAlignment(output.Alignment.Value);
                        break;
                    // The DTO's IsEndOfLine is not passed on for new lines and separators.
                    case OutputTypes.NewLine:
                        print.NewLine();
                        break;
                    case OutputTypes.Separator:
                        print.Separator();
                        break;
                    // Image data comes back out of Text, matching how the DTO constructor stored
                    // it; output types not listed in this switch are dropped.
                    case OutputTypes.Image:
                        print.Add(new OutputImage(output.Text));
                        break;
                }
            }

            return print;
        }
    }
}
