/*
 * Builds a print job as an ordered list of outputs plus cash-box and buzzer flags. Text, NewLine,
 * Separator and Add each append one entry at the end, so Output reads back in call order.
 */
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing
{
    public class Print
    {
        private readonly List<PrintOutput> _output = new();

        public Print()
        {
        }

        public Print(Guid jobId)
        {
            JobId = jobId;
        }

        /// <summary>
        /// Null from the parameterless constructor; it cannot change after construction.
        /// </summary>
        public Guid? JobId { get; }
        public bool OpenCashBox { get; private set; }
        public bool MakeBuzzerSound { get; private set; }
        public IReadOnlyList<PrintOutput> Output => _output;

        public void SetOpenCashBox(bool openCashBox)
        {
            OpenCashBox = openCashBox;
        }

        public void SetMakeBuzzerSound(bool makeBuzzerSound)
        {
            MakeBuzzerSound = makeBuzzerSound;
        }

        /// <summary>
        /// Returns the stored item itself, so format setters called on it later change what Output
        /// holds.
        /// </summary>
        public OutputText Text(string text)
        {
            var output = new OutputText(text);
            _output.Add(output);
            return output;
        }

        public void NewLine()
        {
            _output.Add(new PrintOutput(OutputTypes.NewLine));
        }

        public void Separator()
        {
            _output.Add(new PrintOutput(OutputTypes.Separator));
        }

        public void Add(PrintOutput output)
        {
            _output.Add(output);
        }
    }
}
