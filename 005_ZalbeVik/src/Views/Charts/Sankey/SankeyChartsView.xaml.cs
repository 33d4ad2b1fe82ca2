/*
 * Code-behind for a Sankey chart user control that only loads its markup.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Sankey
{
    public partial class SankeyChartsView : UserControl
    {
        public SankeyChartsView()
        {
            InitializeComponent();
        }
    }
}
