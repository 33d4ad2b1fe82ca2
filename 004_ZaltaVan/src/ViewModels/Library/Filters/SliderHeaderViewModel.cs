/*
 * Turns a numeric range slider into a filter. The bounds come from the first and last entries of
 * the header's ordered data. Moving either thumb recomputes the labels and the active state.
 * Entries outside the inclusive range are excluded.
 */
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using PuTranslations.Properties;
using System.Linq;

namespace ZaltaVan.ViewModels.Library.Filters
{
    public class SliderHeaderViewModel : HeaderViewModel
    {
        private readonly SliderHeader _header;
        private double _higherValue;
        private double _lowerValue;
        private string _lowerValueStr;
        private string _higherValueStr;

        public SliderHeaderViewModel(SliderHeader header) : base(header)
        {
            _header = header;
            // The ordered data must not be empty, because First and Last throw on an empty
            // sequence.
            var orderedData = header.GetOrderedData();
            var lower = orderedData.First();
            var higher = orderedData.Last();
            var min = lower.Value;
            var max = higher.Value;
            // The fields are set directly so that construction raises no FilterChanged and leaves
            // HasFiltered unset.
            MinValue = min;
            _lowerValue = min;
            _lowerValueStr = lower.DisplayValue;
            _higherValue = max;
            _higherValueStr = higher.DisplayValue;
            MaxValue = max;
        }

        public double MinValue { get; }

        public double MaxValue { get; }

        public double LowerValue
        {
            get => _lowerValue;
            set
            {
                SetProperty(ref _lowerValue, value);
                UpdateLimits();
                HasFiltered = true;
            }
        }

        public string LowerValueStr
        {
            get => _lowerValueStr;
            set => SetProperty(ref _lowerValueStr, value);
        }

        public double HigherValue
        {
            get => _higherValue;
            set
            {
                SetProperty(ref _higherValue, value);
                UpdateLimits();
                HasFiltered = true;
            }
        }

        private void UpdateLimits()
        {
            // The filter counts as active only when the range is narrower than the full span.
            FilterChanged?.Invoke(this, HigherValue < MaxValue || LowerValue > MinValue);
            // Example: with data 1, 5 and 9 and a range of 2 to 8, only 5 remains, so both labels
            // show its display value. A range of 6 to 4 matches nothing.
            var filteredValues = _header.GetOrderedData().Where(d => d.Value >= LowerValue && d.Value <= HigherValue);
            if (!filteredValues.Any())
            {
                LowerValueStr = Translations.NO_VALUE_SELECTED;
                HigherValueStr = "";
            }
            else
            {
                LowerValueStr = filteredValues.First().DisplayValue;
                HigherValueStr = filteredValues.Last().DisplayValue;
            }
        }

        public string HigherValueStr
        {
            get => _higherValueStr;
            set => SetProperty(ref _higherValueStr, value);
        }


        public override void Reset()
        {
            var orderedData = _header.GetOrderedData();
            var lower = orderedData.First();
            var higher = orderedData.Last();
            var min = lower.Value;
            var max = higher.Value;
            // Each setter runs UpdateLimits, and the first one still sees the old HigherValue, so
            // the labels are recomputed once more after both bounds are restored.
            LowerValue = min;
            HigherValue = max;
            UpdateLimits();
            HasFiltered = true;
        }

        public override bool Filter(FilterValue filterValue, FilterableLibrarySettings filterableLibrarySettings)
        {
            var filterDoubleValue = _header.GetFilterDoubleValue(filterValue);
            // Entries without a numeric value are never excluded by the slider.
            if (!filterDoubleValue.IsNumber)
            {
                return false;
            }

            // Both bounds are inclusive, so a value equal to LowerValue or HigherValue is kept.
            return filterDoubleValue.Value < LowerValue || filterDoubleValue.Value > HigherValue;
        }

    }
}
