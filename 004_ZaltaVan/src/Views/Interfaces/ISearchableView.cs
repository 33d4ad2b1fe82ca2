/*
 * Contract for views whose search textbox handlers for focus gained, focus lost and key release
 * are public.
 */
using System.Windows;
using System.Windows.Input;

namespace ZaltaVan.Views.Interfaces
{
    public interface ISearchableView
    {
        void Textbox_search_GotFocus(object sender, RoutedEventArgs e);

        void Textbox_search_LostFocus(object sender, RoutedEventArgs e);

        void Textbox_search_KeyUp(object sender, KeyEventArgs e);
    }
}
