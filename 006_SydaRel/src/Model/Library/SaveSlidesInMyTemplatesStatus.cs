/*
 * Lists the outcomes of saving slides into my templates, with one not-saved case tied to my
 * templates being opened.
 */
namespace SydaRel.Model.Library
{
  public enum SaveSlidesInMyTemplatesStatus
  {
    Unknown,
    Saved,
    NotSaved,
    NotSavedMyTemplatesOpened
  }
}
