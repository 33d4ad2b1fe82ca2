/*
 * Runs the startup sequence in a fixed order: it copies a bundled template, sets up logging from
 * the user's log level setting, logs the Office version and content folder, checks the Office
 * version, and loads the Aspose.Cells license.
 */
using ZaltaVan.Model.Excel.Aspose;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using ZaltaVan.Model.Resources;
using PuSecurity;
using System.IO;
using ZaltaVan.Model;
using Aspose.Cells;
using PuCommon.Model;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Helpers
{
    class Initializer
    {
        internal static void Initialize()
        {
            InitializeResources();

            LogLevel logLevel;
            // The setting is matched to LogLevel by name. An unrecognised name falls back to
            // Error, so logging is still set up.
            if (!System.Enum.TryParse(UserSettingsManagerPu.Instance.LogLevelType.ToString(), out logLevel))
            {
                logLevel = LogLevel.Error;
            }

            LogHelper.Initialize(logLevel, VersionManager.CurrentVersion);
            LogHelper.Information($"Office version: {OfficeGlobals.Instance.PuOfficeApplication.Version} ({OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion})");
            LogHelper.Information($"Content folder: {ApplicationPaths.DocumentsFolderPath}");

            // Esto no se puede hacer en el constructor porque no van a estar definidos los globals
            PuOfficeApplication.CheckVersion();
            Manage3RdPartyLicenses();
        }


        private static void Manage3RdPartyLicenses()
        {
            var asposeLicense = new License();
            // The license is deciphered in memory from an embedded resource. An empty result
            // counts as failure: Aspose stays unlicensed and the warm-up is skipped.
            byte[] decryptedData = CipherHelper.Decipher(EmbeddedResourceHelper.GetBytes("PuCommon.Resources.Aspose.Cells"), DecipherMethods.RijndaelManaged);
            if (decryptedData.Length == 0)
            {
                LogHelper.Error("Error decrypting Aspose license.");
                return;
            }
            using (var memoryStream = new MemoryStream(decryptedData))
            {
                asposeLicense.SetLicense(memoryStream);
                // The warm-up starts only after SetLicense has read the stream.
                AsposeInitializer.WarmupAsync();
            }
        }

        private static void InitializeResources()
        {
            PuOfficeApplication.CopyFileIfNotExist("PuCommon.Resources.Templates.My_templates.My templates.pptx");
        }
    }
}
