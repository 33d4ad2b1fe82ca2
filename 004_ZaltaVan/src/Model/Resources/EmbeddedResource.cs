/*
 * Copies resources embedded in the executing assembly's manifest out to disk, as a lazily created
 * singleton over ResourcesManager. UnStreamPowerPointFile writes one resource to a fresh output
 * path chosen by the base class. CopyFileIfNotExist maps add-in resource prefixes to the flags,
 * icons and templates folders in Constants and writes only files not yet there, through the
 * UnStreamFile override.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Resources
{
    public class EmbeddedResource : ResourcesManager
    {
        private static EmbeddedResource _instance;

        protected EmbeddedResource()
        {
        }

        public static EmbeddedResource Instance => _instance ?? (_instance = new EmbeddedResource());

        /// <summary>
        /// Returns the written path, or an empty string when no manifest resource has that name;
        /// the output file is created before that check.
        /// </summary>
        public string UnStreamPowerPointFile(string resourceFilePath)
        {
            var fileOutPut = GetAvailableOutputFilePath("Zaltavan", ".pptx");

            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceFilePath))
            {
                using (Stream fileStream = File.Create(fileOutPut))
                {
                    if (stream != null)
                        stream.CopyTo(fileStream);
                    else
                    {
                        LogHelper.Error($"Could not unstream the PowerPoint file: {resourceFilePath}");
                        return string.Empty;
                    }
                }
            }
            return fileOutPut;
        }


        #region Tools for migrating to Add-In


        public void CopyFileIfNotExist(string resourceFilePath)
        {
            // Flags and icons are exclusive branches, while templates is tested on its own; a path
            // under none of the three prefixes copies nothing.
            if (resourceFilePath.StartsWith(Constants.Instance.FLAGS_FOLDER_ADDIN))
                CopyFile(resourceFilePath, Constants.Instance.FLAGS_FOLDER_ADDIN, Constants.Instance.FLAGS_FOLDER);
            else if(resourceFilePath.StartsWith(Constants.Instance.ICONS_FOLDER_ADDIN))
                CopyFile(resourceFilePath, Constants.Instance.ICONS_FOLDER_ADDIN, Constants.Instance.ICONS_FOLDER);

            if(resourceFilePath.StartsWith(Constants.Instance.TEMPLATES_FOLDER_ADDIN))
                CopyFile(resourceFilePath, Constants.Instance.TEMPLATES_FOLDER_ADDIN, Constants.Instance.TEMPLATES_FOLDER);
        }
        
        private void CopyFile(string resourceFilePath, string folderAddInName, string folderName)
        {
            // Replace removes every occurrence of the prefix, not only the leading one: with
            // prefix P, the name P + "a.png" becomes "a.png" under folderName. A file already
            // there is left as it is.
            var noSlashPath = resourceFilePath.Replace(folderAddInName, string.Empty);
            if (!File.Exists(Path.Combine(folderName, noSlashPath)))
                UnStreamFile(resourceFilePath, Path.Combine(folderName, noSlashPath));
        }

        private List<string> GetAllFileNamesWithoutExtension(string resourceFolderPath)
        {
            var allFileNames = new List<string>();
            var filesNames = GetAllFileNames(resourceFolderPath);

            foreach (var filesName in filesNames)
            {
                // Cuts each name at its last dot, so "sub.a.png" gives "sub.a"; a name without a
                // dot makes Substring throw.
                allFileNames.Add(filesName.Substring(0, filesName.LastIndexOf('.')));
            }
            return allFileNames;
        }

        private List<string> GetAllFileNames(string resourceFolderPath)
        {
            var allResourceFilePaths = GetAllEmbeddedResourcesFilePaths();
            return GetAllEmbeddedResourcesFileNames(resourceFolderPath, allResourceFilePaths);
        }

        public List<string> GetAllEmbeddedResourcesFilePaths()
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceNames().ToList();
        }

        /// <summary>
        /// Keeps the names that start with the folder prefix and strips that prefix, by the same
        /// Replace rule as CopyFile.
        /// </summary>
        private List<string> GetAllEmbeddedResourcesFileNames(string resourceFolderPath, List<string> allResourceFileNames)
        {
            var resources = new List<string>();

            foreach (var name in allResourceFileNames)
            {
                if (name.StartsWith(resourceFolderPath))
                    resources.Add(name.Replace(resourceFolderPath, string.Empty));
            }

            return resources;
        }

        #endregion

        /// <summary>
        /// Creates the target folder when it is missing. File.Create replaces any existing file,
        /// and a name with no manifest resource returns after an empty file has been created.
        /// </summary>
        protected override void UnStreamFile(string resourceFilePath, string fileOutPut)
        {
            var directoryPath = Path.GetDirectoryName(fileOutPut);
            if (!Directory.Exists(directoryPath) && fileOutPut != null && !string.IsNullOrEmpty(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceFilePath))
            using (Stream fileStream = File.Create(fileOutPut))
            {
                if (stream == null)
                {
                    return;
                }

                stream.CopyTo(fileStream);
            }
        }
    }
}
