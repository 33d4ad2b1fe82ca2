using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using PuCommon.Model.IO;

namespace ZaltaVan.Model.Images
{
    /// <summary>
    /// Resources of an extension pack's assembly.
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// Writes the resource at the path (compiled into the assembly's "&lt;Name&gt;.g" set, under its
        /// lower-cased path) to a free file of the session folder, and returns that file's path.
        /// </summary>
        public static string UnStreamFile(PuFilePath resourcePath, Assembly assembly, string extension)
        {
            var fileOutPut = ApplicationPaths.GetAvailableOutputFilePath(resourcePath.FileNameWithoutExtension, extension);
            var resourceManager = new ResourceManager(assembly.GetName().Name + ".g", assembly);
            using (var stream = (Stream)resourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true).GetObject(resourcePath.FilePath.ToLower()))
            using (Stream fileStream = File.Create(fileOutPut))
            {
                stream?.CopyTo(fileStream);
            }

            return fileOutPut;
        }

        /// <summary>
        /// A path inside an extension (folders split by '/' or '\') as its manifest resource name, whose parts
        /// are joined by dots (chosen here).
        /// </summary>
        public static string NormalizeResourcePath(string path) => path?.Replace('\\', '.').Replace('/', '.');
    }
}
