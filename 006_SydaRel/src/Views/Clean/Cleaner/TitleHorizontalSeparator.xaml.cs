/*
 * Code-behind for a user control whose only work is loading its XAML.
 */
using System.Windows.Controls;

namespace SydaRel.Views.Clean.Cleaner
{
    public partial class TitleHorizontalSeparator : UserControl
    {
        public TitleHorizontalSeparator()
        {
            InitializeComponent();
        }
    }
}
