/*
 * Sticky-note category that overrides HasSmoothClean to return ForceSmoothClean, which starts
 * false.
 */
namespace SydaRel.Model.Clean
{
    class PuStickyNotes : PuCleaner
    {
        #region Properties

        public bool ForceSmoothClean { get; set; } = false;

        public override bool HasSmoothClean => ForceSmoothClean;

        #endregion
    }
}
