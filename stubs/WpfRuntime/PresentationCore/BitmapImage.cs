// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.Media.Imaging.BitmapImage as the
// resource manager builds one from a PNG stream (BeginInit, StreamSource, CacheOption, EndInit), or as the
// stamps view model makes one from a file's address (BitmapImage(Uri)). It keeps what it is given and decodes
// nothing.
using System.IO;

namespace System.Windows.Media.Imaging
{
    public enum BitmapCacheOption
    {
        Default = 0,
        OnDemand = 0,
        OnLoad = 1,
        None = 2
    }

    public abstract class BitmapSource : ImageSource
    {
    }

    public class BitmapImage : BitmapSource
    {
        public BitmapImage()
        {
        }

        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }

        public Stream StreamSource { get; set; }

        public BitmapCacheOption CacheOption { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
