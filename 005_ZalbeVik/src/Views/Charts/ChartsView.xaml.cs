/*
 * Code-behind for a chart user control that only loads its markup.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts
{
    public partial class ChartsView : UserControl
    {
        public ChartsView()
        {
            InitializeComponent();
        }
    }
}
