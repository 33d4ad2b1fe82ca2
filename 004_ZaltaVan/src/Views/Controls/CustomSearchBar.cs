/*
 * Extends the WPF TextBox with a bubbling OnSearch routed event, raised on Enter, so a parent
 * element can handle searches from any bar inside it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZaltaVan.Views.Controls
{
    /// <summary>
    /// A search box raising OnSearch when Return is pressed.
    /// </summary>
    public class CustomSearchBar : TextBox
    {
        public static readonly RoutedEvent OnSearchEvent = EventManager.RegisterRoutedEvent(
            nameof(OnSearch), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CustomSearchBar));

        public event RoutedEventHandler OnSearch
        {
            add => AddHandler(OnSearchEvent, value);
            remove => RemoveHandler(OnSearchEvent, value);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base handler runs first, so normal text-box key handling happens before OnSearch
            // is raised.
            base.OnKeyDown(e);
            if (e.Key == Key.Enter)
                RaiseEvent(new RoutedEventArgs(OnSearchEvent, this));
        }
    }
}
