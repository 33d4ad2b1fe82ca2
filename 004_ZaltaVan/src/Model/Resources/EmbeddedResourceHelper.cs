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
    
        /// <summary>
        /// Writes an embedded file of this library to filePath (a new temporary file when empty)
        /// and returns that path, or null when the library holds no file of that name.
        /// </summary>
        public static string UnStreamAsFile(string resourceName, string filePath)
        {
            return UnStreamAsFile(typeof(EmbeddedResourceHelper).Assembly, resourceName, filePath);
        }

        public static string UnStreamAsFile(Assembly assembly, string resourceName, string filePath = null)
        {
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(filePath))
                {
                    filePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + Path.GetExtension(resourceName));
                }

                using (FileStream file = File.Create(filePath))
                {
                    stream.CopyTo(file);
                }

                return filePath;
            }
        }

        /// <summary>
        /// The bytes of an embedded file of this library, or an empty array when it holds no file of that name.
        /// </summary>
        public static byte[] GetBytes(string resourceName)
        {
            using (Stream stream = typeof(EmbeddedResourceHelper).Assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    return new byte[0];
                }

                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
        }

        /// <summary>
        /// The embedded file in memory, or null when the assembly holds no file of that name.
        /// </summary>
        public static MemoryStream UnStreamAsMemoryStream(this Assembly assembly, string resourceName)
        {
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    return null;
                }

                var memory = new MemoryStream();
                stream.CopyTo(memory);
                memory.Position = 0;
                return memory;
            }
        }
    }
}
