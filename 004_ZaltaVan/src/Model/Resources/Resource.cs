/*
 * Extracts WPF resources compiled into the executing assembly to disk and lists them by folder, as
 * a lazily created singleton over ResourcesManager. UnStreamFile picks an available output path
 * from the item's name and extension, then copies the stream that the base class's GetResourceFile
 * returns.
 */
using System.Collections;
using ZaltaVan.Model.Images;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.Resources
{
    public class Resource : ResourcesManager
    {
        private static Resource _instance;

        protected Resource()
        {
        }

        public static Resource Instance => _instance ?? (_instance = new Resource());

        /// <summary>
        /// Returns the output path even when no resource stream was found.
        /// </summary>
        public string UnStreamFile(PuLibraryItemResource puImage)
        {
            var extension = Path.GetExtension(puImage.FilePath);
            var fileOutPut = GetAvailableOutputFilePath(puImage.FileNameWithoutExtension, extension);

            UnStreamFile(puImage.FilePath, fileOutPut);
            return fileOutPut;
        }


        public Dictionary<string, object> GetAllResourcesFilePaths(string folderPath)
        {
            var resources = new Dictionary<string, object>();

            var assembly = Assembly.GetExecutingAssembly();
            // WPF compiles resources into the "<assembly name>.g" resource set, keyed by lowercase
            // relative path.
            var resourceName = assembly.GetName().Name + ".g";

            var resourceManager = new ResourceManager(resourceName, assembly);

            // The two true arguments load the set if needed and fall back to parent cultures.
            var resourceSet = resourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);

            foreach (DictionaryEntry resource in resourceSet)
            {
                // Keys are URL-escaped, so "images/my%20icon.png" becomes "images/my icon.png".
                // Since the keys are lowercase, only folderPath is lowered before comparing; two
                // keys that are equal after unescaping would make Add throw.
                string key = System.Uri.UnescapeDataString(resource.Key.ToString());
                if (key.StartsWith(folderPath.ToLower()))
                {
                    resources.Add(key, resource.Value);
                }
            }

            return resources;
        }

        protected override void UnStreamFile(string resourceFilePath, string fileOutPut)
        {
            // Creates the target folder when it is missing; a missing stream returns after
            // File.Create has already made an empty file.
            var directoryPath = Path.GetDirectoryName(fileOutPut);
            if (!Directory.Exists(directoryPath) && fileOutPut != null && !string.IsNullOrEmpty(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            using (var stream = GetResourceFile(resourceFilePath))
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
