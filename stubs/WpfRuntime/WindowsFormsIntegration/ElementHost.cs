// Run-time stand-in of WPF (WindowsFormsIntegration) for Mono: System.Windows.Forms.Integration.ElementHost,
// the Windows Forms control that hosts a WPF element. Here it is a plain, empty Windows Forms control that keeps
// the element it is given (Child), which is never drawn (no WPF here). When the element's data context
// announces the library it shows (a `Library` property, as the library pane's view model does when it opens
// on one), one line naming the element and that library is written to the standard error, so a run under
// OfficeHost tells which library a pane opened on.
using System.ComponentModel;

namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        private System.Windows.UIElement _child;

        public System.Windows.UIElement Child
        {
            get => _child;
            set
            {
                _child = value;
                if ((value as FrameworkElement)?.DataContext is INotifyPropertyChanged context)
                {
                    context.PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == "Library" && sender.GetType().GetProperty("Library") is Reflection.PropertyInfo library)
                            Console.Error.WriteLine($"[WPF stand-in] element {value.GetType().Name} hosted (no WPF here) - library shown: {library.GetValue(sender)}");
                    };
                }
            }
        }
    }
}
