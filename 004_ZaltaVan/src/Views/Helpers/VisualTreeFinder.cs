/*
 * Walks WPF element trees in both directions. GetParent picks a single parent for any element, and
 * FindAncestor repeats it upward until a match. FindVisualChildren recurses down through the
 * visual tree.
 */
namespace ZaltaVan.Views.Helpers
{
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.Media3D;

    public static class VisualTreeFinder
    {
        /// <summary>
        /// Order of preference: for content elements, the content parent and then the logical
        /// parent; for framework elements, the logical parent; otherwise the visual parent of a 2D
        /// or 3D visual. Anything else, or null input, yields null.
        /// </summary>
        public static DependencyObject GetParent(DependencyObject child)
        {
            if (child is null)
            {
                return default;
            }

            // Content elements are not visuals, so VisualTreeHelper cannot serve them; this branch
            // always returns without falling through.
            var contentElement = child as ContentElement;
            if (contentElement != null)
            {
                var parent = ContentOperations.GetParent(contentElement);
                if (parent != null)
                {
                    return parent;
                }

                if (child is FrameworkContentElement fce)
                {
                    return fce.Parent;
                }

                return default;
            }

            // The logical parent is tried before the visual one; an element with no logical parent
            // falls back to the visual tree.
            if (child is FrameworkElement frameworkElement && frameworkElement.Parent != null)
            {
                return frameworkElement.Parent;
            }

            if (child is Visual or Visual3D)
            {
                return VisualTreeHelper.GetParent(child);
            }

            return default;
        }

        /// <summary>
        /// The nearest element above the child (through GetParent) that is a T; null when none is.
        /// </summary>
        public static T FindAncestor<T>(DependencyObject child) where T : class
        {
            // Starts from the parent, so the child itself never matches even when it is a T.
            var parent = GetParent(child);
            while (parent != null && !(parent is T))
            {
                parent = GetParent(parent);
            }

            return parent as T;
        }

        /// <summary>
        /// Every descendant of the given type, depth first in visual order.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<T> FindVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            if (parent == null) yield break;
            // Each child is still searched below after it matches, so nested matches are all
            // returned, each parent before its descendants; results are produced lazily.
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found) yield return found;
                foreach (var descendant in FindVisualChildren<T>(child)) yield return descendant;
            }
        }
    }
}
