// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Controls.Control, between
// FrameworkElement and ContentControl as in WPF, with the border the contextual windows set (brush and
// thickness, kept; nothing is drawn here), and System.Windows.Thickness, the border's four widths.
namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Media.Brush BorderBrush { get; set; }

        public Thickness BorderThickness { get; set; }
    }
}

namespace System.Windows
{
    public struct Thickness
    {
        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }

        public double Top { get; set; }

        public double Right { get; set; }

        public double Bottom { get; set; }
    }
}
