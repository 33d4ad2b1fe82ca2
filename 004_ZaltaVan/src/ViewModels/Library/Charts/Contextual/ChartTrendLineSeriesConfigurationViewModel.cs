/*
 * Dialog view model for setting up a chart trend line. The user picks a series, a from and a to
 * category, and a label type. Each series' categories are wrapped in first and last sentinel
 * entries, and the from and to setters push each other apart so that from always stays before to.
 * OK closes the dialog, and DoCancel marks it as cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Library.Charts.Contextual;
using GalaSoft.MvvmLight;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;

namespace ZaltaVan.ViewModels.Library.Charts.Contextual
{
    public class ChartTrendLineSeriesConfigurationViewModel : MainViewModel, IOkCancelCommand
    {
        /// <summary>
        /// Maps each series name to its categories, in index order. There must be at least one
        /// series, each with at least one category, because First and Last are called on them.
        /// </summary>
        private readonly Dictionary<string, List<ChartCategory>> _seriesNames;
        private List<ChartCategory> _categories;
        private ChartCategory _selectedFromCategory;
        private string _selectedSeriesName;
        private ChartCategory _selectedToCategory;
        private ChartSeriesTrendLabelType _selectedLabelType;

        /// <summary>
        /// Maps each label type to the text the view displays for it.
        /// </summary>
        public Dictionary<ChartSeriesTrendLabelType, string> LabelTypes { get; } = new Dictionary<ChartSeriesTrendLabelType, string>
        {
            {ChartSeriesTrendLabelType.DifferenceValue, Translations.DIFFERENCE_VALUE},
            {ChartSeriesTrendLabelType.DifferencePercentage, Translations.DIFFERENCE_PERCENT},
            {ChartSeriesTrendLabelType.Cagr, Translations.CAGR_UPPER},

        };

        public ChartTrendLineSeriesConfigurationViewModel(Dictionary<string, List<ChartCategory>> seriesNames, bool showAllConfiguration)
        {
            _seriesNames = seriesNames;
            SeriesNames = _seriesNames.Keys;
            _selectedSeriesName = SeriesNames.First();
            ChangeCategory(SelectedSeriesName);
            OkCommand = RelayCommandFactory.CreateRelayCommand(Ok);
            ShowAllConfiguration = showAllConfiguration;
        }

        public bool ShowAllConfiguration { get; }

        public string SelectedSeriesName
        {
            get
            {
                return _selectedSeriesName;
            }
            set
            {
                // Reselecting the same series returns early, so the current from and to choices
                // are kept.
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

        public ChartSeriesTrendLabelType SelectedLabelType
        {
            get
            {
                return _selectedLabelType;
            }
            set
            {
                var _ = Set(nameof(SelectedLabelType), ref _selectedLabelType, value);
            }
        }

        public ChartCategory SelectedFromCategory
        {
            get
            {
                return _selectedFromCategory;
            }
            set
            {
                Set(nameof(SelectedFromCategory), ref _selectedFromCategory, value);
                // If the new start is at or after the end, the end moves to the next category. For
                // example, with indices [Min,0,1,2,Max], To=1 and a new From of 1 move To to 2.
                if (_selectedToCategory != null && value != null && _selectedToCategory.Index <= value.Index)
                {
                    _selectedToCategory = _categories.First(c => c.Index > value.Index);
                    RaisePropertyChanged(nameof(SelectedToCategory));
                }
                RaisePropertyChanged(nameof(ToCategories));
            }
        }
        public IEnumerable<ChartCategory> FromCategories => _categories.Where(c => c.Index < SelectedToCategory.Index);


        public ChartCategory SelectedToCategory
        {
            get
            {
                return _selectedToCategory;
            }
            set
            {
                var _ = Set(nameof(SelectedToCategory), ref _selectedToCategory, value);
                // Mirrors the from setter. For example, with From=1, choosing To=0 moves From to
                // the last index below 0, which is the FIRST sentinel.
                if (_selectedFromCategory != null && value != null && _selectedFromCategory.Index >= value.Index)
                {
                    _selectedFromCategory = _categories.Last(c => c.Index < value.Index);
                    RaisePropertyChanged(nameof(SelectedFromCategory));
                }
                RaisePropertyChanged(nameof(FromCategories));
            }
        }

        public IEnumerable<ChartCategory> ToCategories => _categories.Where(c => c.Index > SelectedFromCategory.Index);

        public ICommand OkCommand { get; }

        public bool CanExecute { get => true; }

        protected override void DoCancel()
        {
            IsCancelled = true;
        }

        /// <summary>
        /// Builds the list FIRST (int.MinValue), then the series' categories, then LAST
        /// (int.MaxValue), and selects the full range. The fields are written directly so that the
        /// setters' push-apart logic does not run against the previous series, and the four
        /// notifications are raised by hand instead.
        /// </summary>
        private void ChangeCategory(string categoryName)
        {
            _categories = new List<ChartCategory>{new ChartCategory(Translations.FIRST, int.MinValue, _seriesNames[categoryName].First().DefaultSeriesTrendType)};
            _categories.AddRange(_seriesNames[categoryName]);
            _categories.Add(new ChartCategory(Translations.LAST, int.MaxValue, _seriesNames[categoryName].Last().DefaultSeriesTrendType));
            _selectedFromCategory = _categories.First();
            _selectedToCategory = _categories.Last();
            // The label type is reset to the first category's default trend type.
            SelectedLabelType = _seriesNames[categoryName].First().DefaultSeriesTrendType;
            RaisePropertyChanged(nameof(SelectedFromCategory));
            RaisePropertyChanged(nameof(FromCategories));
            RaisePropertyChanged(nameof(SelectedToCategory));
            RaisePropertyChanged(nameof(ToCategories));
        }

        private void Ok()
        {
            Close?.Invoke();
        }
    }
}
