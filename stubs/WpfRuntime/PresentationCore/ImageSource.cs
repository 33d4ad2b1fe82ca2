// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.Media.ImageSource, the type of the
// image properties of the library tiles. Nothing is drawn here.
namespace System.Windows.Media
{
    public abstract class ImageSource
    {
    }
}
