// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.Interop.Imaging, with which the command
// centre turns an Office command's icon (a GDI bitmap handle) into an image, and the size options it passes.
// The in-memory Office gives no icon, so no bitmap handle reaches it: there are no GDI bitmaps here, and it throws.
using System.Windows.Media.Imaging;

namespace System.Windows.Interop
{
    public static class Imaging
    {
        public static BitmapSource CreateBitmapSourceFromHBitmap(IntPtr bitmap, IntPtr palette, Int32Rect sourceRect, BitmapSizeOptions sizeOptions) =>
            throw new NotSupportedException("No GDI bitmaps here.");
    }
}

namespace System.Windows.Media.Imaging
{
    public class BitmapSizeOptions
    {
        private BitmapSizeOptions()
        {
        }

        public static BitmapSizeOptions FromEmptyOptions() => new BitmapSizeOptions();
    }
}
