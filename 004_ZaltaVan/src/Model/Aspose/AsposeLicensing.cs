/*
 * Loads the Aspose Cells and Slides licences from embedded resources, then starts a background
 * warm-up for each library. Each public initializer sets the licence first and then launches the
 * warm-up task without awaiting it. Callers therefore return before warm-up ends, and any
 * exception from warm-up is not observed here. The two private setters follow one pattern: read
 * the embedded bytes, decipher them with a per-library variant, and pass the result as a stream to
 * SetLicense.
 */
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Aspose;
using ZaltaVan.Model.Excel.Aspose;
using PuCommon.Model.Logging;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Aspose
{
    static class AsposeLicensing
    {
        public static void InitializeAsposeCells()
        {
            SetCellsLicense();
            Task _ = AsposeInitializer.WarmupCellsAsync();
        }

        public static void InitializeAsposeSlides()
        {
            SetSlidesLicense();
            _ = AsposeInitializer.WarmupSlidesAsync();
        }

        private static void SetCellsLicense()
        {
            global::Aspose.Cells.License license = new();
            byte[] bytes = EmbeddedResourceHelper.GetBytes(PuEmbeddedResources.DBE_AES);
            byte[] cipheredBytes = CipherHelper.Decipher(bytes, variant: 1);

            // An empty deciphered result is logged and the licence stays unset, but the caller
            // still starts the warm-up afterwards.
            if (cipheredBytes.Length == 0)
            {
                LogHelper.Error($"File '{PuEmbeddedResources.DBE_AES}' was not found.");
                return;
            }

            using MemoryStream stream = new(cipheredBytes);
            try
            {
                license.SetLicense(stream);
            }
            catch (Exception ex)
            {
                // A rejected licence is shown in a message box and not rethrown, so initialization
                // carries on.
                MessageBoxResult result = HandyControl.Controls.MessageBox.Show(ex.Message, PuCommon.Resources.FilesAndFolders_Secure_Aspose_Cells);
            }
        }

        private static void SetSlidesLicense()
        {
            global::Aspose.Slides.License license = new();
            byte[] bytes = EmbeddedResourceHelper.GetBytes(PuEmbeddedResources.DBE_CIPHER);
            byte[] cipheredBytes = CipherHelper.Decipher(bytes, variant: 2);

            if (cipheredBytes.Length == 0)
            {
                LogHelper.Error($"File '{PuEmbeddedResources.DBE_CIPHER}' was not found.");
                return;
            }

            using MemoryStream stream = new(cipheredBytes);
            try
            {
                license.SetLicense(stream);
            }
            catch (Exception ex)
            {
                MessageBoxResult result = HandyControl.Controls.MessageBox.Show(ex.Message, PuCommon.Resources.FilesAndFolders_Secure_Aspose_Slides);
            }
        }
    }
}
