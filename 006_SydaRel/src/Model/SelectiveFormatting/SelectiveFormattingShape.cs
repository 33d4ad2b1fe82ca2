/*
 * Finds every case-insensitive occurrence of the options' search text in a shape's or table cell's
 * text and applies the chosen bold, italic, underline and color settings to it. Occurrences are
 * found by sliding a window the length of the search text over 1-based character positions and
 * comparing the lowercased text. Each occurrence whose formatting step reports a change increments
 * the shared CleanElement once. The options, CleanElement and color manager are protected so that
 * the SmartArt subclass can reuse them.
 */
#nullable disable
using System;
using Microsoft.Office.Core;
using SydaRel.Model.Clean;
using SydaRel.Model.ShapeAction;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.SelectiveFormatting
{
    internal class SelectiveFormattingShape
    {
        protected readonly CleanElement CleanElement;
        protected readonly ISelectiveFormattingOptions Options;

        public SelectiveFormattingShape(ISelectiveFormattingOptions selectiveFormattingOptions, IOfficeColorManager colorManager, CleanElement cleanElement)
        {
            Options = selectiveFormattingOptions;
            CleanElement = cleanElement;
            ColorManager = colorManager;
        }

        /// <summary>
        /// The SmartArt subclass passes this to SetColor when it changes fill colors.
        /// </summary>
        protected IOfficeColorManager ColorManager { get; }

        public void ApplySelectiveFormatting(PptShape shape)
        {
            // Check if shape has Text and is not null
            if (!shape.HasText())
            {
                return;
            }

            // The case if iterating over Tables, SmartArt and Charts are outsourced into their code.
            ApplySelectiveFormattingInTextRange(shape.PptTextRange);
        }

        public void ApplySelectiveFormatting(PptCellShape shape)
        {
            // Check if shape has Text and is not null
            if (!shape.HasText())
            {
                return;
            }

            // The case if iterating over Tables, SmartArt and Charts are outsourced into their code.
            ApplySelectiveFormattingInTextRange(shape.TextRange);
        }

        private void ApplySelectiveFormattingInTextRange(PptTextRange textRange)
        {
            // An empty or whitespace search text formats nothing.
            if (string.IsNullOrWhiteSpace(Options.TextToFormat))
            {
                return;
            }

            // The text is read once. Formatting changes no characters, so the positions stay valid
            // through the whole loop.
            var textRangeText = textRange.Text;

            // Positions are 1-based, so the last start is Length minus the search length plus 1.
            // For "abcab" and "ab", i runs from 1 to 4 and matches at 1 and 4. Overlapping hits
            // count too: "aa" in "aaa" matches at 1 and 2. Text shorter than the search skips the
            // loop.
            for (var i = 1; i <= textRangeText.Length - Options.TextToFormat.Length + 1; i++)
            {
                // Check if text to format is equal to current character section
                if (textRange.Characters(start: i, length: Options.TextToFormat.Length).Text.ToLower() !=
                    Options.TextToFormat.ToLower())
                {
                    continue;
                }

                // The range is fetched again for formatting. The count rises once for each
                // matching range that reports a change.
                if (ApplySelectiveFormatting(textRange.Characters(start: i, length: Options.TextToFormat.Length)))
                {
                    CleanElement.AddElementChanged();
                }
            }
        }

        private bool ApplySelectiveFormatting(PptTextRange textRange)
        {
            var changedSomething = false;

            // Bold, italic and underline are set and counted as changed whenever their no-change
            // option is off, even if the text already had that setting. The Apply option picks
            // true, otherwise false.
            if (!Options.BoldNoChangeIsChecked)
            {
                textRange.FontBold = Options.BoldApplyIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                changedSomething = true;
            }

            if (!Options.ItalicNoChangeIsChecked)
            {
                textRange.FontItalic = Options.ItalicApplyIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                changedSomething = true;
            }

            if (!Options.UnderlineNoChangeIsChecked)
            {
                textRange.FontUnderline = Options.UnderlineApplyIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                changedSomething = true;
            }

            if (!Options.ColorNoChangeIsChecked)
            {
                // Color counts as a change only when the current font color differs from the color
                // parsed from the hex string.
                var newColor = PuColor.CreateFromHtmlColor(Options.NewHexaColor);
                if (!textRange.FontColor.Equals(newColor))
                {
                    textRange.FontColor = newColor;
                    changedSomething = true;
                }
            }

            return changedSomething;
        }
    }
}
