using ZaltaVan.Model.Ppt;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Pipette
{
    /// <summary>
    /// Manage external actions for copy / paste / remove format
    /// </summary>
    internal class PipetteManager: IPipetteManager
    {
        /// <summary>
        /// Only the most recent copy is kept; each call to CreateCopyFormatInformation replaces it,
        /// and it stays null until the first copy.
        /// </summary>
        private CopyFormatInformation _copyFormatInformation;

        /// <summary>
        /// Check if some information are in memory and are still compatible with the selected slide
        /// </summary>
        public bool CanPaste => _copyFormatInformation != null && _copyFormatInformation.CanPaste;

        /// <summary>
        /// Store information from the selected shape / selected slide
        /// </summary>
        /// <param name="shape">Selected shape</param>
        public void CreateCopyFormatInformation(PptShape shape)
        {
            _copyFormatInformation = new CopyFormatInformation(shape);
        }        

        /// <summary>
        /// Get the pipette information stored
        /// </summary>
        /// <returns>Pipette information</returns>
        public CopyFormatInformation GetCopyFormatInformation()
        {
            // May return null when nothing was copied yet, so callers should check CanPaste first.
            return _copyFormatInformation;
        }        
    }
}
