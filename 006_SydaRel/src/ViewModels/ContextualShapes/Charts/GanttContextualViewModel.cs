/*
 * Backs the contextual window for a Gantt chart. It exposes the chart's date range and today flag
 * as bindable properties that read and write the wrapped chart directly. The constructor
 * subscribes to the chart's property-changed and workbook-closed events. Chart property changes
 * are re-raised under this view model's names, and a closed workbook clears the PowerPoint
 * selection and closes the window on the UI thread. MustClose keeps the window open only while the
 * selection holds a shape the chart recognises.
 */
using ZaltaVan.Model.Library.Charts.Contextual;
using SydaRel.Model.Helpers;
using SydaRel.Model.Charts;
using PuCommon.Model.Helpers;
using System;
using System.Globalization;
using Microsoft.Office.Interop.PowerPoint;
using System.ComponentModel;
using ZaltaVan.Model.Office;

namespace SydaRel.ViewModels.ContextualShapes.Charts
{
    internal class GanttContextualViewModel : PptBaseWindowContextualViewModel, IGanttDatesSelection
    {
        private readonly IPptGanttChart _ganttChart;

        public GanttContextualViewModel(IOfficeColorProvider colorProvider, IPptGanttChart ganttChart) : base(colorProvider)
        {
            _ganttChart = ganttChart;
            _ganttChart.WorkbookClosed += GanttChartOnWorkbookClosed;
            _ganttChart.PropertyChanged += GanttChartOnPropertyChanged;

            // CanClose is true from the start because no step here clears it.
            CanClose = true;
        }

        protected override void UpdateColors()
        {
        }

        /// <summary>
        /// EndUpdate is called on the chart before the workbook-closed handler is detached.
        /// </summary>
        public override void BeforeClose()
        {
            _ganttChart.EndUpdate();
            _ganttChart.WorkbookClosed -= GanttChartOnWorkbookClosed;
        }

        protected override void Update()
        {
        }

        public bool MustClose(Selection selection)
        {
            try
            {
                // A null selection or an empty shape range closes the window.
                if (selection == null || selection.ShapeRange.Count == 0)
                {
                    return true;
                }

                // One shape the chart recognises anywhere in the range is enough to keep the
                // window open.
                foreach (Shape shape in selection.ShapeRange)
                {
                    if (_ganttChart.IsGanttShapeId(shape.Id))
                    {
                        return false;
                    }
                }
            }
            catch
            {
                //ignored
            }
            // The method also reaches this line when reading the selection throws, so any error
            // leads to closing.
            return true;
        }

        public string DateToStr
        {
            // Dates are formatted in the current culture, and DateTime.Parse in the setter also
            // uses it. Text it cannot parse throws FormatException from the setter.
            get => _ganttChart.DateTo.ToString(CultureInfo.CurrentCulture);
            set => _ganttChart.DateTo = DateTime.Parse(value);
        }

        public string DateFromStr
        {
            get => _ganttChart.DateFrom.ToString(CultureInfo.CurrentCulture);
            set => _ganttChart.DateFrom = DateTime.Parse(value);
        }

        public bool CanShowToday => _ganttChart.CanShowToday;

        public bool IsShowToday
        {
            get => _ganttChart.IsShowToday;
            set => _ganttChart.IsShowToday = value;
        }

        private void GanttChartOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // DateTo and DateFrom are renamed to the string properties the view binds; every other
            // name, such as IsShowToday, is raised unchanged.
            switch (e.PropertyName)
            {
                case "DateTo":
                    RaisePropertyChanged(nameof(DateToStr));
                    break;
                case "DateFrom":
                    RaisePropertyChanged(nameof(DateFromStr));
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        private void GanttChartOnWorkbookClosed(object sender, EventArgs e)
        {
            // The selection is cleared first, and Close is then queued on the UI thread, since the
            // event may arrive on another thread.
            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();
            DispatcherContext.Dispatcher.ExecuteOnUIThread(Close);
        }
    }
}
