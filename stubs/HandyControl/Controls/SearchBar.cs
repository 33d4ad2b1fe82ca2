// Stand-in for HandyControl.Controls.SearchBar (HandyControl WPF library): a text box raising
// SearchStarted with its text when Return is pressed.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using HandyControl.Data;

namespace HandyControl.Controls
{
    public class SearchBar : TextBox
    {
        public static readonly RoutedEvent SearchStartedEvent = EventManager.RegisterRoutedEvent(
            "SearchStarted", RoutingStrategy.Bubble, typeof(EventHandler<FunctionEventArgs<string>>), typeof(SearchBar));

        public event EventHandler<FunctionEventArgs<string>> SearchStarted
        {
            add => AddHandler(SearchStartedEvent, value);
            remove => RemoveHandler(SearchStartedEvent, value);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Only Return starts a search here; HandyControl's SearchBar can also start one from
            // its search button.
            if (e.Key == Key.Enter)
                RaiseEvent(new FunctionEventArgs<string>(SearchStartedEvent, this) { Info = Text });
        }
    }
}
