/*
 * View model for one row of a ranges list. It copies a RangeSettings into editable fields, reports
 * changes to its owner through a callback, and rebuilds a fresh RangeSettings with
 * GetRangeSettings. The owner passes the whole list and this row's index to UpdateWhenValueIs.
 * That method derives the row's lead-in text from the previous row, sets the last-row and add-more
 * flags, and picks a black or red brush. Threshold and operator edits always notify; comparison
 * and color edits notify only while TaskPaneDataMapsViewModel.SmoothUpdate is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZalbeVik.Model.Maps;
using ZalbeVik.ViewModels.Maps;
using ZaltaVan.ViewModels.Interfaces.Colors;
using ZaltaVan.Model.Helpers;
using PuCommon.Model;
using ZaltaVan.Views.Helpers;
using ZaltaVan.ViewModels.Common;

namespace ZalbeVik.ViewModels.Maps
{
    public class RangeSettingsViewModel : MainViewModel, IButtonColorPalette
    {
        #region Properties

        /// <summary>
        /// Static brushes shared by every row: black for a threshold consistent with the previous
        /// row, red for one that is not.
        /// </summary>
        private static readonly SolidColorBrush CoherentSolidColorBrush = new SolidColorBrush(Colors.Black);
        private static readonly SolidColorBrush InCoherentSolidColorBrush = new SolidColorBrush(Colors.Red);

        private int _rangeSettingsIndex;
        public int RangeSettingsIndex
        {
            get => _rangeSettingsIndex;
            set => SetProperty(() => RangeSettingsIndex, ref _rangeSettingsIndex, value);
        }

        private int _comparisonValue;
        public int ComparisonValue
        {
            get => _comparisonValue;
            set
            {
                SetProperty(() => ComparisonValue, ref _comparisonValue, value);
                // Runs on every set with a null sender and this row as the argument, so the owner
                // can recompute all rows.
                _onRangeSettingsViewModelChanged?.Invoke(null, this);
            }
        }

        private SolidColorBrush _coherenceColor;
        public SolidColorBrush CoherenceColor
        {
            get => _coherenceColor;
            set => SetProperty(() => CoherenceColor, ref _coherenceColor, value);
        }

        private bool _isLastRangeSettings;
        public bool IsLastRangeSettings
        {
            get => _isLastRangeSettings;
            set => SetProperty(() => IsLastRangeSettings, ref _isLastRangeSettings, value);
        }

        private bool _canAddMoreRangeSettings;
        public bool CanAddMoreRangeSettings
        {
            get => _canAddMoreRangeSettings;
            set => SetProperty(() => CanAddMoreRangeSettings, ref _canAddMoreRangeSettings, value);
        }

        private bool _isLastRangeSettingsButNotFirst;
        public bool IsLastRangeSettingsButNotFirst
        {
            get => _isLastRangeSettingsButNotFirst;
            set => SetProperty(() => IsLastRangeSettingsButNotFirst, ref _isLastRangeSettingsButNotFirst, value);
        }

        /// <summary>
        /// Builds a new list on each access; the constructor also reads it to pick the initial
        /// operator.
        /// </summary>
        public List<RangeOperatorType> RangeOperators =>
            new List<RangeOperatorType>
            {
                RangeOperatorType.StrictelySuperior,
                RangeOperatorType.SuperiorOrEqual,
            };

        private RangeOperatorType _rangeOperator;
        public RangeOperatorType RangeOperator
        {
            get => _rangeOperator;
            set
            {
                SetProperty(() => RangeOperator, ref _rangeOperator, value);
                _onRangeSettingsViewModelChanged?.Invoke(null, this);
            }
        }

        private RangeComparisonType _rangeComparison;
        public RangeComparisonType RangeComparison
        {
            get => _rangeComparison;
            set
            {
                SetProperty(() => RangeComparison, ref _rangeComparison, value);
                // Gated by a static flag on the owner class, so bulk updates can suppress these
                // notifications.
                if (TaskPaneDataMapsViewModel.SmoothUpdate)
                {
                    _onRangeSettingsViewModelChanged?.Invoke(null, this);
                }
            }
        }

        private string _whenValueIs;
        public string WhenValueIs
        {
            get => _whenValueIs;
            set => SetProperty(() => WhenValueIs, ref _whenValueIs, value);
        }

        private string _newHexaColor;
        public string NewHexaColor
        {
            get => _newHexaColor;
            set
            {
                SetProperty(() => NewHexaColor, ref _newHexaColor, value);
                if (TaskPaneDataMapsViewModel.SmoothUpdate)
                {
                    _onRangeSettingsViewModelChanged?.Invoke(null, this);
                }
            }
        }

        private CustomRelayCommand _newColorCommand;
        public ICommand NewColorCommand
        {
            get
            {
                // Created once on first access. When run, it reads the current color from the
                // Office color helper and, if one is returned, stores its hex. That goes through
                // the setter, so SmoothUpdate decides whether the owner hears of it.
                return _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(() =>
                {
                    var puColor = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(false);
                    if (puColor != null)
                    {
                        NewHexaColor = ColorHelper.GetHexadecimal(puColor.Color);
                    }
                }));
            }
        }

        private readonly EventHandler<RangeSettingsViewModel> _onRangeSettingsViewModelChanged;

        #endregion

        #region Constructor

        /// <summary>
        /// Writes backing fields directly, so no property-change events or owner callbacks fire
        /// during construction.
        /// </summary>
        public RangeSettingsViewModel(RangeSettings rangeSettings, int rangeSettingsIndex, List<RangeSettings> rangesSettings, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            _onRangeSettingsViewModelChanged = onRangeSettingsViewModelChanged;
            _newHexaColor = rangeSettings.RangeColorHexa;
            _comparisonValue = rangeSettings.ComparisonValue;
            _rangeComparison = rangeSettings.RangeComparison;
            // FirstOrDefault returns the default enum value, StrictelySuperior, if the stored
            // operator is not in the list.
            _rangeOperator = RangeOperators.FirstOrDefault(r => r == rangeSettings.RangeOperator);
            _rangeSettingsIndex = rangeSettingsIndex;
            // Must come last, because GetCoherenceColor compares the fields set above with the
            // previous list entry.
            UpdateWhenValueIs(rangesSettings, rangeSettingsIndex);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Example with [{&gt;,100},{&gt;=,50},{&gt;,0}]: index 1 gives " when &lt;= 100 and ", and
        /// index 2, the last, gives " when &lt; 50 ". Each row inverts the previous row's operator.
        /// </summary>
        public void UpdateWhenValueIs(List<RangeSettings> rangesSettings, int index)
        {
            CoherenceColor = GetCoherenceColor(rangesSettings, index);
            var countMinusOne = rangesSettings.Count - 1;
            // The add button is allowed only while the list has fewer than 10 rows.
            CanAddMoreRangeSettings = rangesSettings.Count < 10;
            IsLastRangeSettings = index == countMinusOne;
            IsLastRangeSettingsButNotFirst = IsLastRangeSettings && index != 0;
            if (index <= 0)
            {
                WhenValueIs = " when value is ";
                return;
            }
            var previousComparisonValue = rangesSettings[index - 1].ComparisonValue;
            string previousRangeOperatorName;
            switch (rangesSettings[index - 1].RangeOperator)
            {
                case RangeOperatorType.StrictelySuperior:
                    previousRangeOperatorName = "<=";
                    break;
                case RangeOperatorType.SuperiorOrEqual:
                    previousRangeOperatorName = "<";
                    break;
                default: throw new InvalidEnumArgumentException();
            }
            if (index == countMinusOne)
            {
                WhenValueIs = $" when {previousRangeOperatorName} {previousComparisonValue} ";
            }
            else
            {
                WhenValueIs = $" when {previousRangeOperatorName} {previousComparisonValue} and ";
            }
        }

        /// <summary>
        /// Thresholds must strictly descend row by row. Equal thresholds pass only when the
        /// previous row uses &gt; and this one &gt;=; for example, "&gt;50" then "&gt;=50" is
        /// black, and "&gt;=50" then "&gt;=50" is red. Reads this row's own fields, not
        /// rangesSettings[index].
        /// </summary>
        private SolidColorBrush GetCoherenceColor(List<RangeSettings> rangesSettings, int index)
        {
            if (index == 0)
            {
                // this is the first index, we have no other choice but to put black
                return CoherentSolidColorBrush;
            }

            var previousRange = rangesSettings[index - 1];
            if (previousRange.ComparisonValue == _comparisonValue)
            {
                if (previousRange.RangeOperator == RangeOperatorType.StrictelySuperior && _rangeOperator == RangeOperatorType.SuperiorOrEqual)
                {
                    return CoherentSolidColorBrush;
                }
                return InCoherentSolidColorBrush;
            }
            if (previousRange.ComparisonValue < _comparisonValue)
            {
                return InCoherentSolidColorBrush;
            }
            return CoherentSolidColorBrush;
        }

        /// <summary>
        /// Returns a new object; the RangeSettings given to the constructor is never modified.
        /// </summary>
        public RangeSettings GetRangeSettings()
        {
            return new RangeSettings
            {
                RangeColorHexa = _newHexaColor,
                ComparisonValue = _comparisonValue,
                RangeComparison = _rangeComparison,
                RangeOperator = _rangeOperator
            };
        }
        #endregion
    }
}
