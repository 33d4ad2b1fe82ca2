// Run-time stand-in of WPF (PresentationFramework) for Mono: the binding the Word and Excel templates panes set
// from code (their configure-libraries header shown by the view model's flag): Binding with its source, path,
// mode and converter, BindingOperations.SetBinding, which binds nothing here (no WPF to draw it), and the
// boolean-to-visibility converter, which converts as WPF's does.
using System.Globalization;

namespace System.Windows.Data
{
    public enum BindingMode
    {
        TwoWay = 0,
        OneWay = 1,
        OneTime = 2,
        OneWayToSource = 3,
        Default = 4
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class BindingBase
    {
    }

    public class BindingExpressionBase
    {
    }

    public class Binding : BindingBase
    {
        public object Source { get; set; }

        public PropertyPath Path { get; set; }

        public BindingMode Mode { get; set; }

        public IValueConverter Converter { get; set; }
    }

    public static class BindingOperations
    {
        public static BindingExpressionBase SetBinding(DependencyObject target, DependencyProperty dp, BindingBase binding) => null;
    }
}

namespace System.Windows
{
    public sealed class PropertyPath
    {
        public PropertyPath(string path, params object[] pathParameters)
        {
            Path = path;
        }

        public string Path { get; set; }
    }
}

namespace System.Windows.Controls
{
    public sealed class BooleanToVisibilityConverter : Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is bool visible && visible ? Visibility.Visible : Visibility.Collapsed;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is Visibility visibility && visibility == Visibility.Visible;
    }
}
