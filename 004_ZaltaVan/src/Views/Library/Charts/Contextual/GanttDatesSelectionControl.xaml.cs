/*
 * Hosts the Gantt date selection view bound to the IGanttDatesSelection it is given;
 * InitializeComponent runs before DataContext is set.
 */
using System.Windows.Controls;
using A;
using ZaltaVan.Model.Library.Charts.Contextual;

namespace ZaltaVan.Views.Library.Charts.Contextual;
/// <summary>
/// Interaction logic for GanttDatesSelectionControl.xaml
/// </summary>
public partial class GanttDatesSelectionControl : UserControl
{
    public GanttDatesSelectionControl(IGanttDatesSelection ganttDatesSelection)
    {
        InitializeComponent();
        DataContext = ganttDatesSelection;
    }
}
