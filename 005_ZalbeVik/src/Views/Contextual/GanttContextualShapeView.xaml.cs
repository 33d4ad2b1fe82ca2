/*
 * Contextual window placed next to a Gantt chart in Excel. When the chart has a parent shape, the
 * constructor positions the window from that shape. Otherwise it computes the position from the
 * chart inside the active Excel window. Afterwards it loads the markup and binds the supplied view
 * model as DataContext.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.ViewModels.Contextual;
using System.Windows;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Interfaces;
using ZaltaVan.Model.Excel;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Helpers.Extensions;

namespace ZalbeVik.Views.Contextual
{
    public partial class GanttContextualShapeView : BaseWindowContextualExcel
    {
        internal GanttContextualShapeView(Excel.Chart chart, GanttContextualShapeViewModel viewModel, IPuServiceProvider serviceProvider) 
            : base(serviceProvider)
        {
            ViewModel = viewModel;
            Microsoft.Office.Interop.Excel.Shape shape;
            
            // Both branches reach Excel through the application object from
            // IApplicationExcelProvider.
            if (chart.TryGetParentShape(
                    serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel, out shape))
            {
                Initialize(shape.GetAbsolutePosition());
            }
            else
            {
                Excel.Window activeWindow = serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel.ActiveWindow;
                var point = WindowsHelper.GetAbsolutePosition(chart, activeWindow);
                Initialize(point);
            }
                
            InitializeComponent();
            DataContext = viewModel;
            // The view model shuts this window through TryClose rather than Close.
            viewModel.Close = TryClose;
        }
        protected override string PuTitle => PuTranslations.Properties.Translations.GANTT_CONTEXTUAL_VIEW;
    }
}
