/*
 * Describes one request to act on inconsistent fonts: the action, the font, a running counter and
 * completion flags. Instances come only from the static factory methods; a caller advances the
 * counter with IncrementIndex, checks IsIndex to find the target, and marks the step done so
 * IsDone becomes true.
 */
using System;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Clean.Cleaner
{
    internal class InconsistentFontsSettings
    {
        /// <summary>
        /// Starts at zero and only rises through IncrementIndex.
        /// </summary>
        private int _currentIndex = 0;

        internal Dictionary<int, Model.Clean.CleanElement> CleanElements { get; set; } = new Dictionary<int, Model.Clean.CleanElement>();

        private InconsistentFontsSettings(InconsistentFontsAction action, string fontToUpdate)
        {
            Action = action;
            FontToUpdate = fontToUpdate;
        }

        internal string FontToUpdate { get; }

        internal InconsistentFontsAction Action { get; }

        internal bool IsSetFocusIsDone { get; private set; } = false;

        private bool IsSetFixSingleOccurrenceIsDone { get; set; } = false;

        /// <summary>
        /// Nothing here sets a done flag for FixAllOccurrences or FillAllWithThemeFont.
        /// </summary>
        internal bool IsDone => IsSetFocusIsDone || IsSetFixSingleOccurrenceIsDone;

        internal bool IsFullSlides { get; set; }

        internal int SpecifiedShapeIndex { get; set; }

        internal int SpecifiedShapeSlideIndex { get; set; }

        internal bool IsIndex
        {
            get
            {
                // After three IncrementIndex calls, this is true when the chosen target index is
                // 3.
                if (IsFullSlides)
                    return _currentIndex == SpecifiedShapeIndex;
                else
                    return _currentIndex == SpecifiedShapeSlideIndex;
            }
        }

        internal static InconsistentFontsSettings SetFocusSettingsForFont(string fontName)
        {
            return new InconsistentFontsSettings(InconsistentFontsAction.SetFocus, fontName);
        }

        internal static InconsistentFontsSettings FixSingleOccurrenceSettingsForFont(string fontName)
        {
            return new InconsistentFontsSettings(InconsistentFontsAction.FixSingleOccurrence, fontName);
        }

        internal static InconsistentFontsSettings FixAllOccurrencesSettingsForFont(string fontName)
        {
            return new InconsistentFontsSettings(InconsistentFontsAction.FixAllOccurrences, fontName);
        }

        internal static InconsistentFontsSettings FillAllWithThemeFontSettings()
        {
            // No font is named, so FontToUpdate is null for this action.
            return new InconsistentFontsSettings(InconsistentFontsAction.FillAllWithThemeFont, null);
        }

        internal void SetFocusIsDone() => IsSetFocusIsDone = true;

        internal void SetFixSingleOccurrenceIsDone() => IsSetFixSingleOccurrenceIsDone = true;

        internal void IncrementIndex() => _currentIndex++;
    }
}
