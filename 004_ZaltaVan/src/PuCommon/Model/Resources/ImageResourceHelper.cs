using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace PuCommon.Model.Resources
{
    /// <summary>
    /// Reads images embedded in an assembly (manifest resources), by full name or by the end of it.
    /// </summary>
    public static class ImageResourceHelper
    {
        /// <summary>
        /// The image embedded in this assembly, or null when it holds none of that name.
        /// </summary>
        public static Image GetImage(string resourceName)
        {
            return Load(typeof(ImageResourceHelper).Assembly, resourceName);
        }

        public static Bitmap GetBitMapImage(string resourceName)
        {
            return (Bitmap)GetImage(resourceName);
        }

        /// <summary>
        /// The image embedded in the loaded assembly of that name, or null.
        /// </summary>
        public static Bitmap GetBitMapImage(string assemblyName, string resourceName)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
            return assembly == null ? null : (Bitmap)Load(assembly, resourceName);
        }

        private static Image Load(Assembly assembly, string resourceName)
        {
            string name = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n == resourceName || n.EndsWith("." + resourceName, StringComparison.Ordinal));
            if (name == null)
            {
                return null;
            }

            using (Stream stream = assembly.GetManifestResourceStream(name))
            {
                // Bitmap keeps reading its stream, so the image is copied before the stream closes.
                using (Image image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
        }
    }
}
