/*
 * Code-behind for a Sankey series user control that only loads its markup.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Sankey
{
    public partial class SankeySeriesView : UserControl
    {
        public SankeySeriesView()
        {
            InitializeComponent();
        }
    }
}
