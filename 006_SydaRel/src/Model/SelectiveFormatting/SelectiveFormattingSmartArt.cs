/*
 * Applies the base shape class's search-and-format rules to the text of a SmartArt node, using the
 * Office TextRange2 API instead of the wrapper's text range. Matches are found by the same 1-based
 * sliding comparison that ignores case, and each changed match increments the shared CleanElement.
 * Underline is set as a single-line style or no underline, and color is set on the Office fill
 * through the color manager.
 */
#nullable disable
using System;
using Microsoft.Office.Core;
using SydaRel.Model.Clean;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Office.Extensions;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.SelectiveFormatting
{
    internal class SelectiveFormattingSmartArt : SelectiveFormattingShape
    {
        public SelectiveFormattingSmartArt(ISelectiveFormattingOptions selectiveFormattingOptions, IOfficeColorManager colorManager, CleanElement cleanElement) : base(selectiveFormattingOptions, colorManager, cleanElement)
        {
        }

        public void ApplySelectiveFormatting(SmartArtNode smartArtNode)
        {
            // Check if shape has Text and Text Frame is not null
            if (!smartArtNode.TextFrame2.HasText.IsTrue())
            {
                return;
            }

            // The first range is read only for its text, which bounds the loop. Each candidate
            // range is taken fresh from the node through the delegate, given a 1-based start and a
            // length.
            ApplySelectiveFormattingInTextRange2(smartArtNode.TextFrame2.TextRange.get_Characters(-1, -1),
                (start, length) => smartArtNode.TextFrame2.TextRange.get_Characters(start, length));
        }

        private void ApplySelectiveFormattingInTextRange2(TextRange2 textRange2, Func<int, int, TextRange2> textRange2Func)
        {
            if (string.IsNullOrWhiteSpace(Options.TextToFormat))
            {
                return;
            }

            var textRange2Text = textRange2.Text;

            // Same bound as the base class: for a 10-character node and a 3-character search, i
            // runs from 1 to 8.
            for (var i = 1; i <= textRange2Text.Length - Options.TextToFormat.Length + 1; i++)
            {
                // Check if text to format is equal to current character section
                if (textRange2Func(i, Options.TextToFormat.Length).Text.ToLower() !=
                    Options.TextToFormat.ToLower())
                {
                    continue;
                }

                if (ApplySelectiveFormatting(textRange2Func(i, Options.TextToFormat.Length)))
                {
                    CleanElement.AddElementChanged();
                }
            }
        }

        /// <summary>
        /// As in the base class, bold, italic and underline count as changed whenever their
        /// no-change option is off, whatever the text's current setting.
        /// </summary>
        private bool ApplySelectiveFormatting(TextRange2 textRange2)
        {
            var changedSomething = false;

            if (!Options.BoldNoChangeIsChecked)
            {
                textRange2.Font.Bold = Options.BoldApplyIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                changedSomething = true;
            }

            if (!Options.ItalicNoChangeIsChecked)
            {
                textRange2.Font.Italic = Options.ItalicApplyIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                changedSomething = true;
            }

            if (!Options.UnderlineNoChangeIsChecked)
            {
                textRange2.Font.UnderlineStyle = Options.UnderlineApplyIsChecked
                    ? MsoTextUnderlineType.msoUnderlineSingleLine
                    : MsoTextUnderlineType.msoNoUnderline;
                changedSomething = true;
            }

            if (!Options.ColorNoChangeIsChecked)
            {
                var color = PuColor.CreateFromHtmlColor(Options.NewHexaColor);
                // The current fill color is converted from its Win32 RGB value so it can be
                // compared with the parsed hex color. An equal color is left alone and not
                // counted.
                if (!PuColor.CreateFromWin32(textRange2.Font.Fill.ForeColor.RGB).Equals(color))
                {
                    textRange2.Font.Fill.ForeColor.SetColor(color, ColorManager);
                    changedSomething = true;
                }
            }

            return changedSomething;
        }
    }
}
