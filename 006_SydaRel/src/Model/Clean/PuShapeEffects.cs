/*
 * Shape-effect category whose HasSmoothClean stays false until ForceSmoothClean is set, unlike
 * PuCleaner's fixed true.
 */
namespace SydaRel.Model.Clean
{
    class PuShapeEffects : PuCleaner
    {
        #region Properties

        public bool ForceSmoothClean { get; set; } = false;

        public override bool HasSmoothClean => ForceSmoothClean;

        #endregion
    }
}
