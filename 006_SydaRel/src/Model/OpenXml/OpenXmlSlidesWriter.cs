using DocumentFormat.OpenXml.Packaging;
using ZaltaVan.Model.OpenXml;
using ZaltaVan.Model.OpenXml.Ppt;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;

namespace SydaRel.Model.OpenXml
{
    /// <summary>
    /// Edits presentation files in place.
    /// </summary>
    internal static class OpenXmlSlidesWriter
    {
        /// <summary>
        /// Remove the specified slide from the presentation. 
        /// </summary>
        /// <param name="presentationFilePath">Path to the presentation.</param>
        /// <param name="slideNumber">The slide number (NOT ID).</param>
        public static uint RemoveSlide(string presentationFilePath, int slideNumber, INotificationManager notificationManager)
        {
            PuContract.RequiresFileExists(PuContract.CheckParam(presentationFilePath, nameof(presentationFilePath)));

            try
            {
                var pptWriter = new PuOpenXmlPptWriter();
                // The action receives the 0-based position, so slide number 1 removes the first
                // entry of the slide list.
                var action = new OpenXmlSlidesDeleteAction(slideNumber - 1); // Inside the part the slide number is one less.
                pptWriter.UpdatePptPackage(presentationFilePath, action, notificationManager);
                // Returns the id of the deleted slide as set by the action during the update,
                // which lets callers drop that id from any section data they keep.
                return action.DeletedSlideId;
            }
            catch (OpenXmlPackageException ex)
            {
                // Package errors are turned into an ArgumentException that names the file, with
                // the original exception kept as inner exception.
                throw new ArgumentException(string.Format(Translations.ERROR_THE_FILE_X_IS_NOT_A_VALID_OFFICE_OPEN_XML_POWERPOINT_FILE, presentationFilePath), nameof(presentationFilePath), ex);
            }
        }
    }
}
