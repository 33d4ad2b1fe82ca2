/*
 * Code-behind for a waterfall chart user control that only loads its markup.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Waterfall
{
    public partial class WaterfallChartsView : UserControl
    {
        public WaterfallChartsView()
        {
            InitializeComponent();
        }
    }
}
