/*
 * Builds undo labels of the form "action label: description", from either cleaner actions or
 * inconsistent-font actions, using translated strings.
 */
using SydaRel.ViewModels.Clean.Cleaner;
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class UndoMessageManager
    {
        public static string GetUndoMessage(CleanerActions cleanerActions, string description)
        {
            // Any action not listed yields an empty label, which leaves only ": " followed by the
            // description.
            return (cleanerActions switch
            {
                CleanerActions.FixAll => Translations.FIX_ALL,
                CleanerActions.FixOne => Translations.FIX,
                CleanerActions.Hide => Translations.HIDE,
                CleanerActions.HideAll => Translations.HIDE_ALL,
                CleanerActions.Show => Translations.SHOW,
                CleanerActions.ShowAll => Translations.SHOW_ALL,
                _ => string.Empty,
            }) + ": " + description;
        }

        public static string GetInconsistentFontsUndoMessage(InconsistentFontsAction cleanerActions)
        {
            // Both fix-all variants share the FIX_ALL label, and SetFocus maps to SHOW. The
            // description is always the inconsistent-fonts text, so the caller passes none.
            return (cleanerActions switch
            {
                InconsistentFontsAction.FixAllOccurrences => Translations.FIX_ALL,
                InconsistentFontsAction.FillAllWithThemeFont => Translations.FIX_ALL,
                InconsistentFontsAction.FixSingleOccurrence => Translations.FIX,
                InconsistentFontsAction.SetFocus => Translations.SHOW,
                _ => string.Empty,
            }) + ": " + Translations.INCONSISTENT_FONTS;
        }
    }
}
