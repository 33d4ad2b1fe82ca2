using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Interfaces;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.Model.Library.Charts.Contextual;

namespace ZaltaVan.ViewModels.Charts
{
    /// <summary>
    /// Dialog state for choosing a series, a from/to category range and a trend label type.
    /// </summary>
    public class ChartTrendLineSeriesConfigurationViewModel : MainViewModel, IOkCancelCommand
    {
        private readonly Dictionary<string, List<ChartCategory>> _seriesNames;

        private List<ChartCategory> _categories;
        private string _selectedSeriesName;
        private ChartSeriesTrendLabelType _labelType;
        private ChartCategory _selectedFromCategory;
        private ChartCategory _selectedToCategory;

        /// <summary>
        /// Maps each label type to its translated text for the selector.
        /// </summary>
        public Dictionary<ChartSeriesTrendLabelType, string> LabelTypes { get; } = new Dictionary<ChartSeriesTrendLabelType, string>
        {
            {ChartSeriesTrendLabelType.DifferenceValue, Translations.DIFFERENCE_VALUE },
            {ChartSeriesTrendLabelType.DifferencePercentage, Translations.DIFFERENCE_PERCENT },
            {ChartSeriesTrendLabelType.Cagr, Translations.CAGR_UPPER },
        };
        /// <summary>
        /// The dictionary must be non-empty and every list non-empty, or First() throws here or in
        /// ChangeCategory.
        /// </summary>
        public ChartTrendLineSeriesConfigurationViewModel(Dictionary<string, List<ChartCategory>> seriesNames, bool showAllConfiguration)
        {
            _seriesNames = seriesNames;
            SeriesNames = _seriesNames.Keys;
            // Writes the field directly so the setter's guard and rebuild don't run before
            // ChangeCategory below.
            _selectedSeriesName = SeriesNames.First();
            ChangeCategory(SelectedSeriesName);

            // OK only closes; callers read IsCancelled and the selected values afterwards.
            OkCommand =  new CustomRelayCommand(() => Close?.Invoke());
            ShowAllConfiguration = showAllConfiguration;
        }

        public bool ShowAllConfiguration { get; }

        public string SelectedSeriesName
        {
            get { return _selectedSeriesName; }
            set
            {
                // Reselecting the same series keeps the current range instead of resetting it.
                if (value == _selectedSeriesName)
                {
                    return;
                }
                _selectedSeriesName = value;
                ChangeCategory(value);
                RaisePropertyChanged(nameof(SelectedSeriesName));
            }
        }

        public IEnumerable<string> SeriesNames { get; }

        public bool IsCancelled { get; private set; }

        protected override void DoCancel()
        {
            // Set on cancel so callers can tell a dismissed dialog from an OK.
            IsCancelled = true;
        }

        public ICommand OkCommand { get; }
        public bool CanExecute => true;

        public ChartSeriesTrendLabelType SelectedLabelType
        {
            get { return _labelType; }
            set
            {
                var wasPropertyChanged = Set(nameof(SelectedLabelType), ref _labelType, value);
            }
        }

        public ChartCategory SelectedFromCategory
        {
            get { return _selectedFromCategory; }
            set
            {
                // Keeps From strictly before To. With categories at indexes 1 and 2 and To at 1,
                // picking From 1 moves To to 2.
                var wasPropertyChanged = Set(nameof(SelectedFromCategory), ref _selectedFromCategory, value);
                if (_selectedToCategory != null)
                {
                    if (_selectedToCategory.Index <= value?.Index)
                    {
                        // First() throws if no category lies after the new From, which can't
                        // happen while the Last sentinel is int.MaxValue and From is picked from
                        // FromCategories.
                        _selectedToCategory = _categories.First(c => c.Index > value.Index);
                        RaisePropertyChanged(nameof(SelectedToCategory));
                    }
                }

                // ToCategories depends on From, so the bound list must refresh.
                RaisePropertyChanged(nameof(ToCategories));
            }
        }

        /// <summary>
        /// Only categories before the current To; needs SelectedToCategory non-null.
        /// </summary>
        public IEnumerable<ChartCategory> FromCategories => _categories.Where(c => c.Index < SelectedToCategory.Index);

        public ChartCategory SelectedToCategory
        {
            get { return _selectedToCategory; }
            set {
                var wasPropertyChanged = Set(nameof(SelectedToCategory), ref _selectedToCategory, value);
                if (_selectedFromCategory != null && value != null)
                {
                    // Mirror of the From rule: if To moves to or before From, From moves to the
                    // last category before To.
                    if (_selectedFromCategory.Index >= value.Index)
                    {
                        _selectedFromCategory = _categories.Last(c => c.Index < value.Index);
                        RaisePropertyChanged(nameof(SelectedFromCategory));
                    }
                }

                // FromCategories depends on To, so the bound list must refresh.
                RaisePropertyChanged(nameof(FromCategories));
            }
        }

        /// <summary>
        /// Only categories after the current From; needs SelectedFromCategory non-null.
        /// </summary>
        public IEnumerable<ChartCategory> ToCategories => _categories.Where(c => c.Index > SelectedFromCategory.Index);

        /// <summary>
        /// Rebuilds the category list for a series, framed by First and Last sentinels, and resets
        /// the range to cover everything.
        /// </summary>
        private void ChangeCategory(string categoryName)
        {
            // Sentinel indexes int.MinValue and int.MaxValue sort before and after any real
            // category, so the full range is always valid.
            _categories = new List<ChartCategory>(1)
            {
                new ChartCategory(Translations.FIRST, int.MinValue, _seriesNames[categoryName].First().DefaultSeriesTrendType)
            };
            _categories.AddRange(_seriesNames[categoryName]);
            _categories.Add(new ChartCategory(Translations.LAST, int.MaxValue, _seriesNames[categoryName].Last().DefaultSeriesTrendType));

            // Fields are set directly so the setters' adjustment logic doesn't run against a
            // half-set range.
            _selectedFromCategory = _categories.First();
            _selectedToCategory = _categories.Last();
            // The label type follows the first category's default whenever the series changes.
            SelectedLabelType = _seriesNames[categoryName].First().DefaultSeriesTrendType;

            // All four notifications are needed because the fields above bypassed the setters.
            RaisePropertyChanged(nameof(SelectedFromCategory));
            RaisePropertyChanged(nameof(FromCategories));
            RaisePropertyChanged(nameof(SelectedToCategory));
            RaisePropertyChanged(nameof(ToCategories));
        }
    }
}
