/*
 * Keeps a split button's context menu inside the task pane that hosts it. The override measures
 * the menu's bounds in the pane's coordinates. It then adjusts HorizontalOffset and VerticalOffset
 * so the menu shifts back in from a side it overflows, or flips above or below the button.
 */
namespace ZaltaVan.Views.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    using ZaltaVan.Views.Helpers;
    using ZaltaVan.Views.Interfaces;

    using ZaltaVan.Views.Controls;

    public class TaskPaneSplitButton : SplitButton
    {
        protected override void RepositionContextMenu()
        {
            // Outside a task pane, or when that ancestor is not a FrameworkElement, the menu is
            // left where it is.
            if (VisualTreeFinder.FindAncestor<ITaskPane>(this) is not FrameworkElement taskPane)
                return;

            var relative = ContextMenu.TranslatePoint(new Point(0, 0), taskPane);
            var top = relative.Y + Math.Abs(ContextMenu.VerticalOffset);
            var bottom = top + ContextMenu.ActualHeight;
            var left = relative.X + Math.Abs(ContextMenu.HorizontalOffset);
            var right = left + ContextMenu.ActualWidth;

            // Right overflow sets the offset to the width difference: a 100-wide button with a
            // 180-wide menu gives -80. Left overflow pushes the menu right by the amount it
            // overflows.
            if (right > taskPane.ActualWidth)
                ContextMenu.HorizontalOffset = ActualWidth - ContextMenu.ActualWidth;
            else if (left < 0)
                ContextMenu.HorizontalOffset = Math.Abs(0 - left);

            // A menu above the pane's top flips below by menu height plus button height, one past
            // the bottom flips above by the same amount, and a fitting menu in its placement
            // direction gets offset 0.
            if (top < 0)
                ContextMenu.VerticalOffset = ContextMenu.ActualHeight + ActualHeight;
            else if (bottom > taskPane.ActualHeight)
                ContextMenu.VerticalOffset = -(ContextMenu.ActualHeight + ActualHeight);
            else if (Placement is PlacementMode.Bottom && bottom <= taskPane.ActualHeight || Placement is PlacementMode.Top && top > 0)
                ContextMenu.VerticalOffset = 0;
        }
    }
}
