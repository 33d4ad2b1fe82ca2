using System;
using System.Diagnostics;
using System.IO;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// Locates and controls the add-in's companion program ZaltaVanUtilsApp.exe, which sits next to
    /// the add-in's assembly and reads Office licences and runs delayed installs.
    /// </summary>
    public static class ZaltaVanUtilsAppHelper
    {
        private const string APPLICATION_NAME = "ZaltaVanUtilsApp.exe";

        private const string AUTO_UPDATE_TEMP_FOLDER_NAME = "AutoUpdate";

        public static string GetApplicationPath()
        {
            // CodeBase is a URI, so LocalPath is needed to get a file system path.
            return Path.Combine(Path.GetDirectoryName(new Uri(typeof(ZaltaVanUtilsAppHelper).Assembly.CodeBase).LocalPath),
                APPLICATION_NAME);
        }

        /// <summary>
        /// Ends every running instance of the companion program, so a new one can be started.
        /// </summary>
        public static void KillApp()
        {
            foreach (var process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(APPLICATION_NAME)))
            {
                try
                {
                    process.Kill();
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// Deletes the folder under the add-in's temp folder where an update is unpacked.
        /// </summary>
        public static void DeleteAutoUpdateTempFolder()
        {
            try
            {
                if (ApplicationPaths.TempFolderPath == null)
                    return;
                var folder = Path.Combine(ApplicationPaths.TempFolderPath, AUTO_UPDATE_TEMP_FOLDER_NAME);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
    }
}
