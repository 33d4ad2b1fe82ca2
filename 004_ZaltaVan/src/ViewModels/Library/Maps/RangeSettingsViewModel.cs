/*
 * View model for one entry in an ordered list of map value ranges, each with a threshold, an
 * operator, a comparison type and a colour. Entry 0 is the highest range: each entry's threshold
 * must lie between the next entry's value and the previous entry's value. The owner builds each
 * entry with its index and the current list, and changes are reported through the callback.
 * UpdateWhenValueIs recomputes the bounds, the label and the coherence brush from the list.
 * GetRangeSettings turns the current state back into a model object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Colors.ColorPalette;
using ZaltaVan.Views.Converters;
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Scientific;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System.Windows.Media;
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Library.Maps
{
    public class RangeSettingsViewModel : MainViewModel, IButtonColorPalette
    {
        #region Constants
        /// <summary>
        /// Holds the range colour as a hex string, starts from the model's value and is written
        /// back by GetRangeSettings.
        /// </summary>
        private string _newHexaColor;
        #endregion

        #region Members
        private readonly IOfficeColorProvider _colorProvider;
        /// <summary>
        /// One shared converter formats thresholds for the labels using the current UI culture.
        /// </summary>
        private static readonly DoubleToStringCurrentUICultureConverter _rangesValueConverter;
        private double _comparisonValue;
        private static readonly SolidColorBrush CoherentSolidColorBrush;
        private static readonly SolidColorBrush InCoherentSolidColorBrush;
        private double _minimumValue;
        private double _maximumValue;
        /// <summary>
        /// Invoked with a null sender and this view model as the event argument.
        /// </summary>
        private readonly EventHandler<RangeSettingsViewModel> _onRangeSettingsViewModelChanged;
        private RangeComparisonType _rangeComparison;
        private RangeOperatorType _rangeOperator;
        private int _rangeSettingsIndex;
        #endregion

        #region Constructor
        public RangeSettingsViewModel(RangeSettings rangeSettings, int rangeSettingsIndex,
            List<RangeSettings> rangesSettings, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged,
            IOfficeColorProvider colorProvider)
        {
            _onRangeSettingsViewModelChanged = onRangeSettingsViewModelChanged;
            _colorProvider = colorProvider;
            _newHexaColor = rangeSettings.RangeColorHexa;
            _comparisonValue = rangeSettings.ComparisonValue;
            _rangeComparison = rangeSettings.RangeComparison;
            // If the model's operator is not one of the two offered, FirstOrDefault gives the
            // enum's default value.
            _rangeOperator = RangeOperators.FirstOrDefault(r => r == rangeSettings.RangeOperator);
            _rangeSettingsIndex = rangeSettingsIndex;
            // Runs after the fields are assigned, because the coherence check reads
            // _comparisonValue and _rangeOperator.
            UpdateWhenValueIs(rangesSettings, rangeSettingsIndex);
            // The shared static brushes are frozen so they cannot be modified; a brush that is
            // already frozen stays frozen.
            CoherentSolidColorBrush.Freeze();
            InCoherentSolidColorBrush.Freeze();
        }
        static RangeSettingsViewModel()
        {
            _rangesValueConverter = new DoubleToStringCurrentUICultureConverter();
            CoherentSolidColorBrush = new SolidColorBrush(Color.FromRgb(ColorHelper.ZaltaVanGray.R, ColorHelper.ZaltaVanGray.G,
                ColorHelper.ZaltaVanGray.B));
            InCoherentSolidColorBrush = new SolidColorBrush(System.Windows.Media.Colors.Red);
        }
        #endregion

        #region Properties
        public int RangeSettingsIndex
        {
            get => _rangeSettingsIndex;

            set => SetProperty(ref _rangeSettingsIndex, value);
        }

        public double ComparisonValue
        {
            get => _comparisonValue;

            set
            {
                // Values equal to the current one (by EqualsTo) or outside [MinimumValue,
                // MaximumValue] are ignored without notification. For example, with bounds 10 and
                // 50, setting 60 changes nothing.
                if (!_comparisonValue.EqualsTo(value) && value >= MinimumValue && value <= MaximumValue)
                {
                    SetProperty(ref _comparisonValue, value);
                    _onRangeSettingsViewModelChanged?.Invoke(null, this);
                }
            }
        }

        #region Color
        private SolidColorBrush _coherenceColor;
        private bool _isLastRangeSettings;
        private bool _isLastRangeSettingsButNotFirst;

        public SolidColorBrush CoherenceColor
        {
            get => _coherenceColor;
            set => SetProperty(ref _coherenceColor, value);
        }

        public bool IsLastRangeSettings
        {
            get => _isLastRangeSettings;
            set => SetProperty(ref _isLastRangeSettings, value);
        }

        public bool IsLastRangeSettingsButNotFirst
        {
            get => _isLastRangeSettingsButNotFirst;
            set => SetProperty(ref _isLastRangeSettingsButNotFirst, value);
        }

        #endregion

        /// <summary>
        /// A new list is built on each read, so the operator choices always appear in this order.
        /// </summary>
        public List<RangeOperatorType> RangeOperators => new List<RangeOperatorType>() { RangeOperatorType.StrictlySuperior, RangeOperatorType.SuperiorOrEqual };
        
        public RangeOperatorType RangeOperator
        {
            get => _rangeOperator;
            set
            {
                SetProperty(ref _rangeOperator, value);
                // Operator changes always notify the owner, while colour and comparison type
                // changes notify it only when PuMapHelper.SmoothUpdate is set.
                _onRangeSettingsViewModelChanged?.Invoke(null, this);
            }
        }

        public RangeComparisonType RangeComparison
        {
            get => _rangeComparison;
            set
            {
                SetProperty(ref _rangeComparison, value);
                if (PuMapHelper.SmoothUpdate)
                {
                    _onRangeSettingsViewModelChanged?.Invoke(null, this);
                }
            }
        }

        #region WhenValueIs
        private string _whenValueIs;
        public string WhenValueIs
        {
            get => _whenValueIs;

            set => SetProperty(ref _whenValueIs, value);
        }

        public double MinimumValue
        {
            get => _minimumValue;

            set => SetProperty(ref _minimumValue, value);
        }
        public double MaximumValue
        {
            get => _maximumValue;

            set => SetProperty(ref _maximumValue, value);
        }
        private string _errorExplanation = "";
        public string ErrorExplanation
        {
            get => _errorExplanation;

            set => SetProperty(ref _errorExplanation, value);
        }
        #endregion

        #endregion

        #region Object methods
        private ICommand _newColorCommand;
        public string NewHexaColor
        {
            get => _newHexaColor;
            set
            {
                SetProperty(ref _newHexaColor, value);
                if (PuMapHelper.SmoothUpdate)
                {
                    _onRangeSettingsViewModelChanged?.Invoke(null, this);
                }
            }
        }


        /// <summary>
        /// The command is created once, on first access. A null from SelectColor leaves the colour
        /// unchanged; otherwise the colour's string form becomes NewHexaColor and goes through its
        /// setter.
        /// </summary>
        public ICommand NewColorCommand =>
            _newColorCommand ?? (_newColorCommand = RelayCommandFactory.CreateRelayCommand(
            () =>
            {
                var newColor = _colorProvider.SelectColor();

                if (newColor != null)
                {
                    NewHexaColor = newColor.ToString();
                }
            }));

        /// <summary>
        /// With values [100, 50, 20, 0], index 1 gets max 100 and min 20. Index 2, at Count-2, gets
        /// min double.MinValue and max 50. Index 3, the last, gets min double.MinValue and max 20.
        /// Index 0 always gets max double.MaxValue. IsLastRangeSettings must already be updated
        /// before this runs.
        /// </summary>
        private void UpdateMinMax(List<RangeSettings> rangesSettings, int index)
        {
            _minimumValue = !IsLastRangeSettings && index != rangesSettings.Count - 2
                ? rangesSettings[index + 1].ComparisonValue
                : double.MinValue;
            _maximumValue = index == 0 ? double.MaxValue : rangesSettings[index - 1].ComparisonValue;

            // The clamp writes the field directly, so the owner's callback is not triggered, and
            // the change notifications are raised manually below.
            if (_comparisonValue < _minimumValue)
            {
                _comparisonValue = _minimumValue;
            }
            else if (_comparisonValue > _maximumValue)
            {
                _comparisonValue = _maximumValue;
            }
            RaisePropertyChanged("MinimumValue");
            RaisePropertyChanged("MaximumValue");
            RaisePropertyChanged("ComparisonValue");
        }

        /// <summary>
        /// The coherence check runs before the clamp in UpdateMinMax, so it sees the unclamped
        /// value. IsLastRangeSettings is set before UpdateMinMax reads it. An operator outside the
        /// two known values throws InvalidEnumArgumentException.
        /// </summary>
        public void UpdateWhenValueIs(List<RangeSettings> rangesSettings, int index)
        {
            CoherenceColor = GetCoherenceColor(rangesSettings, index);
            var nbRange = rangesSettings.Count - 1;

            IsLastRangeSettings = index == nbRange;

            // True only for the last entry of a list with more than one entry.
            IsLastRangeSettingsButNotFirst = IsLastRangeSettings ? index != 0 : false;

            UpdateMinMax(rangesSettings, index);

            if (index <= 0)
            {
                WhenValueIs = Translations.WHEN_VALUE_IS_LOWER;
                return;
            }

            string comparisonValueTrigger = _rangesValueConverter.Convert(rangesSettings[index - 1].ComparisonValue);
            var previousComparisonOperator = rangesSettings[index - 1].RangeOperator;
            string comparisonSymbol;
            // The symbol is the complement of the previous entry's operator. If the previous entry
            // is strictly above 50, this range covers values <= 50; if the previous is above or
            // equal to 50, this range covers < 50.
            switch (previousComparisonOperator)
            {
                case RangeOperatorType.StrictlySuperior:
                    comparisonSymbol = "<=";
                    break;
                case RangeOperatorType.SuperiorOrEqual:
                    comparisonSymbol = "<";
                    break;
                default: throw new InvalidEnumArgumentException();
            }

            // The last entry gets the label with no lower bound; middle entries use the "and
            // lower" format.
            if (index == nbRange)
            {
                WhenValueIs = string.Format(Translations.WHEN_X_Y_LOWER, comparisonSymbol, comparisonValueTrigger);
                return;
            }


            WhenValueIs = string.Format(Translations.WHEN_X_Y_AND_LOWER, comparisonSymbol, comparisonValueTrigger);

        }

        /// <summary>
        /// Clears ErrorExplanation first, and index 0 is always coherent. Equal thresholds are
        /// coherent only when the previous entry is strict and this one is not: previous &gt; 50
        /// with this one &gt;= 50 is coherent, but both &gt; 50 turns red. A threshold above the
        /// previous one is always incoherent.
        /// </summary>
        private SolidColorBrush GetCoherenceColor(List<RangeSettings> rangesSettings, int index)
        {
            ErrorExplanation = string.Empty;

            if (index == 0)
            {
                return CoherentSolidColorBrush;
            }

            var previousRangeSettings = rangesSettings[index - 1];


            if (previousRangeSettings.ComparisonValue.EqualsTo(_comparisonValue))
            {
                if (previousRangeSettings.RangeOperator == RangeOperatorType.StrictlySuperior && _rangeOperator == RangeOperatorType.SuperiorOrEqual)
                {
                    return CoherentSolidColorBrush;
                }

                ErrorExplanation = Translations.COMPARISON_SYMBOL_CAN_NOT_BE_THE_SAME_OR_STRICTER_THAN_THE_RANGE_ABOVE_WHEN_THE_VALUES_ARE_THE_SAME;
                return InCoherentSolidColorBrush;
            }

            if (previousRangeSettings.ComparisonValue < _comparisonValue)
            {
                ErrorExplanation = Translations.THE_VALUE_CANNOT_BE_GREATER_THAN_THE_RANGE_ABOVE;
                return InCoherentSolidColorBrush;
            }

            return CoherentSolidColorBrush;

        }

        /// <summary>
        /// Builds a new model object from the current field values, including any clamped
        /// threshold.
        /// </summary>
        public RangeSettings GetRangeSettings()
        {
            return new RangeSettings(_newHexaColor, _comparisonValue, _rangeOperator, _rangeComparison);
        }
        #endregion
    }
}
