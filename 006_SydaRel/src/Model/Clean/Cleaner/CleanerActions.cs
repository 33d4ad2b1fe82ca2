/*
 * Enumerates cleaner actions: None, setting focus, and single or bulk variants of fix, show, hide
 * and display.
 */
namespace SydaRel.Model.Clean.Cleaner
{
    internal enum CleanerActions
    {
        None,
        SetFocus,
        FixOne,
        FixAll,
        Show,
        ShowAll,
        Hide,
        HideAll,
        Fix,
        FixMany,
        DisplayMany
    }
}
