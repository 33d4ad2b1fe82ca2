// Stand-in for WpfToolkit.Controls.IItemSizeProvider (VirtualizingWrapPanel WPF library): gives the
// panel the size of each item.
using System.Windows;

namespace WpfToolkit.Controls
{
    public interface IItemSizeProvider
    {
        Size GetSizeForItem(object item);
    }
}
