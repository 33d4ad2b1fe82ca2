using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ZaltaVan.Views.Controls
{
    /// <summary>
    /// A button that opens its context menu where Placement says when clicked; subclasses may then move
    /// the open menu (RepositionContextMenu).
    /// </summary>
    public class SplitButton : Button
    {
        public static readonly DependencyProperty PlacementProperty = DependencyProperty.Register(
            nameof(Placement), typeof(PlacementMode), typeof(SplitButton), new PropertyMetadata(PlacementMode.Bottom));

        public PlacementMode Placement
        {
            get => (PlacementMode)GetValue(PlacementProperty);
            set => SetValue(PlacementProperty, value);
        }

        protected override void OnClick()
        {
            base.OnClick();
            if (ContextMenu == null) return;

            ContextMenu.PlacementTarget = this;
            ContextMenu.Placement = Placement;
            ContextMenu.IsOpen = true;
            RepositionContextMenu();
        }

        protected virtual void RepositionContextMenu()
        {
        }
    }
}
