// Run-time stand-in of WPF (PresentationFramework) for Mono: the controls that type the task pane views'
// fields (the library pane's named tabs, whose content its code-behind sets; the chart panes' scroll viewers,
// the link manager's data grid and check boxes; the templates panes' lists, grids and combo box; the command
// centre's search box (a text box), command list and button), as plain classes: the host control that makes one
// pane view names them all, so Mono loads them. Only the types are here; named ones are made by Application.LoadComponent.
// The password dialogs' boxes (PasswordBox) keep the character their view sets and the password typed in them.
namespace System.Windows.Controls
{
    public class TabItem : ContentControl
    {
    }

    public class ScrollViewer : ContentControl
    {
    }

    public class CheckBox : ContentControl
    {
    }

    public class DataGrid : FrameworkElement
    {
    }

    public class ListBox : FrameworkElement
    {
    }

    public class ComboBox : FrameworkElement
    {
    }

    public class Grid : FrameworkElement
    {
    }

    public class TextBox : FrameworkElement
    {
    }

    public class ListView : ListBox
    {
    }

    public class Button : ContentControl
    {
    }

    public sealed class PasswordBox : FrameworkElement
    {
        public string Password { get; set; } = string.Empty;

        public char PasswordChar { get; set; }
    }
}
