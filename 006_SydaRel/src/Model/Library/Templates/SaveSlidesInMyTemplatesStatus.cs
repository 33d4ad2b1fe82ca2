/*
 * Public enum with four members. Unknown is zero, so an unset value equals Unknown.
 */
namespace SydaRel.Model.Library.Templates
{
    public enum SaveSlidesInMyTemplatesStatus
    {
        Unknown,
        Saved,
        NotSaved,
        NotSavedMyTemplatesOpened
    }
}
