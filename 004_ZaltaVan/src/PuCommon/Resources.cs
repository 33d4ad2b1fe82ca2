/*
 * Looks up the shared library's captions by name in the embedded PuCommon.Resources set. Each
 * property passes its own name through nameof, so the property name must equal the resource key.
 */
using System.Globalization;
using System.Resources;

namespace PuCommon
{
    /// <summary>
    /// Captions of the shared library (Resources.resx beside this file).
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager("PuCommon.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Null, the starting value, makes ResourceManager use the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string FilesAndFolders_Secure_Aspose_Cells => ResourceManager.GetString(nameof(FilesAndFolders_Secure_Aspose_Cells), Culture);

        internal static string FilesAndFolders_Secure_Aspose_Slides => ResourceManager.GetString(nameof(FilesAndFolders_Secure_Aspose_Slides), Culture);
    }
}
