/*
 * Code-behind for a tornado series user control that only loads its markup.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Tornado
{
    public partial class TornadoSeriesView : UserControl
    {
        public TornadoSeriesView()
        {
            InitializeComponent();
        }
    }
}
