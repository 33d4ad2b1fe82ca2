using System.IO;
using System.Reflection;

namespace ZaltaVan.Model.Resources
{
    /// <summary>
    /// Reads files embedded in an assembly (manifest resources).
    /// </summary>
    public static class EmbeddedResourceHelper
    {
        /// <summary>
        /// The text of the embedded file, or null when the assembly holds no file of that name.
        /// </summary>
        public static string GetFileContent(string resourceName, Assembly assembly)
        {
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    return null;
                }

                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
