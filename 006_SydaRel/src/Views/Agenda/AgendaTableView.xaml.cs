/*
 * Code-behind for an agenda user control whose tree view hands mouse-wheel scrolling to its parent
 * element instead of scrolling itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SydaRel.Model;
using PuCommon.Model.Contracts;
using PuCommon.Utils;
using ZaltaVan.Views.Converters;

namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Interaction logic for AgendaTableView.xaml
    /// </summary>
    public partial class AgendaTableView : UserControl
    {
        public AgendaTableView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the tunnelling preview event, so marking it handled stops the tree view's own
        /// wheel handling; already handled events are skipped.
        /// </summary>
        private void TreeViewAgenda_OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!(sender is TreeView treeView) || e.Handled)
            {
                return;
            }

            e.Handled = true;

            // A fresh args object is raised because the original is now handled; without a
            // UIElement parent the scroll is simply dropped.
            var newEvent = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta)
            {
                RoutedEvent = UIElement.MouseWheelEvent,
                Source = treeView
            };

            (treeView.Parent as UIElement)?.RaiseEvent(newEvent);
        }
    }
}
