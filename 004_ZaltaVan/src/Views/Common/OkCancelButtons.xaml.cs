/*
 * Code-behind whose constructor only builds the parts defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZaltaVan.Views.Common
{
    public partial class OkCancelButtons
    {
        public OkCancelButtons()
        {
            InitializeComponent();
        }
    }
}
