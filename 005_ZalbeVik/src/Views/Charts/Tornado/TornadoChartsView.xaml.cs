/*
 * Code-behind for a tornado chart user control that only loads its markup.
 */
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Tornado
{
    public partial class TornadoChartsView : UserControl
    {
        public TornadoChartsView()
        {
            InitializeComponent();
        }
    }
}
