/*
 * Applies bold, italic, underline and color options to each case-insensitive occurrence of a
 * search text in chart titles, axis titles and data labels. Each public method passes the
 * element's full text range and a callback that returns a sub-range of that same element. A shared
 * scan tests every start position, formats each matching range and counts one changed element per
 * range that was changed.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Clean;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.SelectiveFormatting
{
    internal class SelectiveFormattingChart : SelectiveFormattingShape
    {
        public SelectiveFormattingChart(
            ISelectiveFormattingOptions selectiveFormattingOptions,
            IOfficeColorManager colorManager, CleanElement cleanElement)
            : base(selectiveFormattingOptions, colorManager, cleanElement)
        {
        }

        public void ApplySelectiveFormattingInChartTitle(ChartTitle chartTitle)
        {
            // Type.Missing for both arguments yields the whole title, and the lambda lets the scan
            // fetch sub-ranges of it.
            ApplySelectiveFormattingInChartCharacters(chartTitle[Type.Missing, Type.Missing],
                (start, length) => chartTitle[start, length]);
        }

        public void ApplySelectiveFormattingInAxisTitle(AxisTitle axisTitle)
        {
            ApplySelectiveFormattingInChartCharacters(axisTitle[Type.Missing, Type.Missing],
                (start, length) => axisTitle[start, length]);
        }

        public void ApplySelectiveFormattingInDataLabel(DataLabel dataLabel)
        {
            ApplySelectiveFormattingInChartCharacters(dataLabel[Type.Missing, Type.Missing],
                (start, length) => dataLabel[start, length]);
        }

        private void ApplySelectiveFormattingInChartCharacters(ChartCharacters chartCharacters,
            Func<int, int, ChartCharacters> chartCharactersFunc)
        {
            // A null, empty or blank search text ends the method before any character is read.
            if (string.IsNullOrWhiteSpace(Options.TextToFormat))
            {
                return;
            }

            var length = chartCharacters.Text.Length;
            // Positions are 1-based. For the text "abcab" and the search text "ab", i runs from 1
            // to 4 and matches at 1 and 4. Overlapping hits, such as "aa" in "aaa" at 1 and 2, are
            // each formatted. A search text longer than the text gives no iteration.
            for (int i = 1; i <= length - Options.TextToFormat.Length + 1; i++)
            {
                if (chartCharactersFunc(i, Options.TextToFormat.Length).Text.ToLower() !=
                    Options.TextToFormat.ToLower())
                {
                    continue;
                }

                // The range is fetched again for formatting, and each changed occurrence counts as
                // one element.
                if (ApplySelectiveFormatting(chartCharactersFunc(i, Options.TextToFormat.Length)))
                {
                    CleanElement.AddElementChanged(1);
                }
            }
        }

        private bool ApplySelectiveFormatting(ChartCharacters chartCharacters)
        {
            bool hasBeenChanged = false;

            // ReSharper disable once RedundantBoolCompare
            if (Options.BoldNoChangeIsChecked == false)
            {
                chartCharacters.Font.Bold = Options.BoldApplyIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                hasBeenChanged = true;
            }

            // ReSharper disable once RedundantBoolCompare
            if (Options.ItalicNoChangeIsChecked == false)
            {
                chartCharacters.Font.Italic = Options.ItalicApplyIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                hasBeenChanged = true;
            }

            // ReSharper disable once RedundantBoolCompare
            if (Options.UnderlineNoChangeIsChecked == false)
            {
                chartCharacters.Font.Underline = Options.UnderlineApplyIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                hasBeenChanged = true;
            }

            // ReSharper disable once RedundantBoolCompare
            if (Options.ColorNoChangeIsChecked == false)
            {
                // The color is written only when it differs, so an unchanged color does not count
                // as a change. Bold, italic and underline count as changed whenever their
                // no-change option is off.
                var intColor =
                    PuColor.CreateFromHtmlColor(Options.NewHexaColor, float.NaN, float.NaN).ToWin32Color();
                if ((int)chartCharacters.Font.Color != intColor)
                {
                    chartCharacters.Font.Color = intColor;
                    hasBeenChanged = true;
                }
            }

            return hasBeenChanged;
        }
    }
}
