/*
 * Exposes a Gantt chart's date range and its today-marker setting to a view as bindable
 * properties, and builds a design-time variant backed by a placeholder chart.
 * GanttContextualShapeViewModel subscribes to the chart's PropertyChanged event in its constructor
 * and raises each change again on itself. DateTo and DateFrom are renamed to their string
 * counterparts so that bindings on those refresh. Every read and write passes straight through to
 * the chart, which holds all of the state.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.COM;
using ZalbeVik.ViewModels.Contextual;

namespace ZalbeVik.ViewModels.DesignTime.Contextual
{
    class DesignTimeGanttContextualViewModel : GanttContextualShapeViewModel
    {
        public DesignTimeGanttContextualViewModel() : base(new FakeGanttChart())
        {
        }

        private class FakeGanttChart : BaseGanttChart
        {
            public FakeGanttChart() : base(null, null)
            {
            }

            protected override void UpdateGanttUpdateFeatureUsage()
            {
                throw new NotImplementedException();
            }

            protected override void RefreshWorkbook()
            {
                throw new NotImplementedException();
            }

            protected override string GetDataSheetName()
            {
                throw new NotImplementedException();
            }
        }
    }
}

namespace ZalbeVik.ViewModels.Contextual
{
    class GanttContextualShapeViewModel : BaseWindowContextualExcelViewModel
    {
        private readonly BaseGanttChart _ganttChart;

        public GanttContextualShapeViewModel(BaseGanttChart ganttChart)
        {
            _ganttChart = ganttChart;
            // This subscription keeps the string properties in step with changes made on the chart
            // itself.
            _ganttChart.PropertyChanged += GanttChartOnPropertyChanged;
            CanClose = true;
        }

        public string DateToStr
        {
            // The getter formats with the current culture, and DateTime.Parse in the setter also
            // uses the current culture, so text read here parses back under the same settings;
            // text that cannot be parsed throws FormatException.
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
            // DateTo and DateFrom changes are raised under the string property names that the view
            // binds to; any other name, such as IsShowToday or CanShowToday, is forwarded
            // unchanged because this class exposes those under the same names.
            switch (e.PropertyName)
            {
                case nameof(BaseGanttChart.DateTo):
                    RaisePropertyChanged(nameof(DateToStr));
                    break;
                case nameof(BaseGanttChart.DateFrom):
                    RaisePropertyChanged(nameof(DateFromStr));
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        protected override void UpdateColors()
        {
            throw new System.NotImplementedException();
        }

        protected override void Update()
        {
            throw new System.NotImplementedException();
        }

        public override void Initialize(Microsoft.Office.Interop.Excel.Range range)
        {
            throw new NotImplementedException();
        }
    }
}
