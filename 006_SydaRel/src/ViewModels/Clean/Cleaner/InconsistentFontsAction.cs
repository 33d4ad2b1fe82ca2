/*
 * Internal enum with four font-fix actions. SetFocus is zero, so it is the default.
 */
namespace SydaRel.ViewModels.Clean.Cleaner
{
    internal enum InconsistentFontsAction
    {
        SetFocus,
        FixSingleOccurrence,
        FixAllOccurrences,
        FillAllWithThemeFont
    }
}
