/*
 * Calendar window placed over an Excel cell. The constructor positions the window at the range's
 * absolute location, initializes the view model with that range, loads the markup, and then opens
 * the date picker drop-down if asked. The view model receives the window's Close so that it can
 * shut the window.
 */
using System;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.ViewModels.Contextual;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Views.Contextual
{
    public partial class CellCalendarContextualExcelView : BaseWindowContextualExcel
    {
        private readonly CellCalendarContextualExcelViewModel _viewModel;

        public CellCalendarContextualExcelView(
            Excel.Range range, bool shouldOpenCalendar, IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            _viewModel = 
                new CellCalendarContextualExcelViewModel();
            ViewModelExcel = _viewModel;
            var point = range.GetAbsolutePosition();
            Initialize(point);
            _viewModel.Initialize(range);
            
            InitializeComponent();

            // This line must follow InitializeComponent, because that call creates
            // CalendarDatePicker.
            CalendarDatePicker.IsDropDownOpen = shouldOpenCalendar;
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }
        protected override string PuTitle => PuTranslations.Properties.Translations.CELL_CALENDAR_CONTEXTUAL_VIEW;
    }
}
