using System;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace PuCommon.Views.Resources
{
    /// <summary>
    /// The views' images (smallest version, for the library tiles; the views' owner keeps the fuller
    /// one): an image of this assembly's WPF resources under "Images/", by file name.
    /// </summary>
    public static class ResourcesManagerWpf
    {
        /// <summary>
        /// A name without extension stands for a .png. Null when the assembly holds no such image.
        /// </summary>
        public static ImageSource GetImageSource(string name)
        {
            string fileName = Path.HasExtension(name) ? name : name + ".png";
            Uri uri = new Uri($"pack://application:,,,/{typeof(ResourcesManagerWpf).Assembly.GetName().Name};component/Images/{fileName}");
            try
            {
                return new BitmapImage(uri);
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
