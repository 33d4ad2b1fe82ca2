/*
 * Runs a dialog that collects the colours used in text, fills and outlines of the open
 * presentation, lets the user check some of them, and repaints every matching element with one new
 * colour. Initialize scans the active slide, and the first switch away from the current slide
 * rescans the whole deck; GetColorsUsed merges entries with equal RGB. The displayed lists are
 * filtered views rebuilt on each read. The OnIsCheckedChange handler copies the visible checked
 * entries into _colorsCheckedAggregation, which ReplaceColors walks slide by slide, writing
 * NewHexaColor wherever an element's colour matches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Input;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.COM.Ppt.Gradients;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using ZaltaVan.ViewModels.Interfaces.Colors;
using SydaRel.Model.Clean;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Logging;
using SydaRel.ViewModels.Clean.ReplaceColor;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.ViewModels.Clean
{
    /// <summary>
    /// Implements IFromSlideToSlide through CurrentSlideMin, CurrentSlideMax and SlidesCount.
    /// FromSlideToSlideHelper reads these both for the range check inside CanExecute and to pick
    /// the slides that ReplaceColors visits.
    /// </summary>
    internal class ReplaceColorViewModel : MainViewModel, IButtonColorPalette, IFromSlideToSlide, PuCommon.Model.Interfaces.IOkCancelCommand
    {
        #region Fields

        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Set once the deck-wide scan has replaced the active-slide scan. After that, toggling
        /// ColorsFromCurrentSlide only refilters the lists and never rescans every slide again.
        /// </summary>
        private bool _isGetColorsUsedFullyInitialized;
        /// <summary>
        /// These three flags let the handler tick each target box automatically only the first time
        /// it becomes available. After that the user's own choice is left alone.
        /// </summary>
        private bool _isTextCheckedInitialized;
        private bool _isFillCheckedInitialized;
        private bool _isOutlineCheckedInitialized;
        private int _currentSlideMin;
        private int _currentSlideMax;
        private List<PptColorViewModel> _usedColors;
        private bool _colorsFromAllSlides;
        private bool _colorsFromCurrentSlide;
        private bool _takeColorsFromText;
        private bool _takeColorsFromFill;
        private bool _takeColorsFromOutline;
        /// <summary>
        /// Holds the checked colours that are also visible in the filtered theme and non-theme
        /// lists. CanExecute counts this list and ReplaceColors repaints it.
        /// UpdateColorsCheckedAggregation rebuilds it.
        /// </summary>
        private List<PptColorViewModel> _colorsCheckedAggregation;
        private bool _isTextChecked;
        private bool _isFillChecked;
        private bool _isOutlineChecked;
        private string _newHexaColor;
        /// <summary>
        /// The setters and NewColorCommand write these channel bytes, but the R, G and B getters
        /// parse NewHexaColor instead of returning them.
        /// </summary>
        private byte _newColorR;
        private byte _newColorG;
        private byte _newColorB;
        private bool _shouldIncludeIdenticalColors;
        private CustomRelayCommand<PptColorViewModel> _usedColorCommand;
        private CustomRelayCommand _newColorCommand;
        private CustomRelayCommand _okCommand;

        #endregion //Fields

        #region Events

        /// <summary>
        /// Each PptColorViewModel receives this delegate when it is created. A delegate value is
        /// copied at that moment, so the handler must be subscribed before colours are gathered,
        /// and Initialize does it in that order.
        /// </summary>
        public event EventHandler OnIsCheckedChange;

        #endregion //Events

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the ReplaceColorViewModel class.
        /// </summary>
        public ReplaceColorViewModel(IPuServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;

            _currentSlideMin = 1;
            _colorsFromCurrentSlide = true;
            _takeColorsFromText = true;
            _takeColorsFromFill = true;
            _takeColorsFromOutline = true;
            // The list is created before the property setters below run, because those setters
            // announce CanExecute, and the CanExecute getter reads this list.
            _colorsCheckedAggregation = new List<PptColorViewModel>();

            // In the designer there is no presentation, so fixed range and count values are used
            // and no PowerPoint object is touched.
            if (IsInDesignMode)
            {
                _currentSlideMax = 20;
                SlidesCount = 25;
                return;
            }

            // The default range spans the whole deck. It uses the SlideNumber values of the first
            // and last slides rather than the collection indexes.
            CurrentSlideMin = SlideMin;
            CurrentSlideMax = SlideMax;
            SlidesCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;

            // The new-colour channels start from the colour helper's current colour. Initialize
            // later sets NewHexaColor from the same source, and that string is what the channel
            // getters read.
            _newColorR = ZaltaVan.Model.Helpers.OfficeGlobals.Instance.ColorHelper.CurrentColor.Color.R;
            _newColorG = ZaltaVan.Model.Helpers.OfficeGlobals.Instance.ColorHelper.CurrentColor.Color.G;
            _newColorB = ZaltaVan.Model.Helpers.OfficeGlobals.Instance.ColorHelper.CurrentColor.Color.B;
        }

        #endregion //Constructors

        #region Initializers

        /// <summary>
        /// Must run after construction and before the dialog is used. It subscribes the check
        /// handler first and only then scans the active slide, so the first list shown holds that
        /// slide's colours.
        /// </summary>
        internal void Initialize()
        {
            OnIsCheckedChange += ReplaceColorViewModel_OnIsCheckedChange;
            UsedColors = GetColorsUsed(SlideHelper.ActiveSlideIndex, SlideHelper.ActiveSlideIndex);
            NewHexaColor =
                ColorHelper.GetHexadecimal(
                    ZaltaVan.Model.Helpers.OfficeGlobals.Instance.ColorHelper.CurrentColor.Color);
        }

        /// <summary>
        /// Handles OnIsCheckedChange. The aggregation is rebuilt before any Can… property is
        /// announced, because all of them read it.
        /// </summary>
        protected void ReplaceColorViewModel_OnIsCheckedChange(object sender, EventArgs e)
        {
            UpdateColorsCheckedAggregation();
            RaisePropertyChangedMvvmLight("CanIncludeIdenticalColors");
            RaisePropertyChangedMvvmLight("CanTextBeChecked");
            RaisePropertyChangedMvvmLight("CanFillBeChecked");
            RaisePropertyChangedMvvmLight("CanOutlineBeChecked");
            RaisePropertyChangedMvvmLight("IsTextChecked");
            RaisePropertyChangedMvvmLight("IsFillChecked");
            RaisePropertyChangedMvvmLight("IsOutlineChecked");
            // The field is cleared directly rather than through the setter, because the setter
            // would call IncludeIdenticalColors again. On the very first tick no target box is
            // ticked yet, so CanExecute is false here and the option is reset before the boxes
            // below get ticked.
            if (!CanExecute)
            {
                _shouldIncludeIdenticalColors = false;
                RaisePropertyChangedMvvmLight("ShouldIncludeIdenticalColors");
            }

            // Each target type is ticked automatically once, when the first checked colour that
            // supports it appears. The flag stops a later untick by the user from being undone.
            if (CanTextBeChecked && !_isTextCheckedInitialized)
            {
                IsTextChecked = true;
                _isTextCheckedInitialized = true;
            }

            if (CanFillBeChecked && !_isFillCheckedInitialized)
            {
                IsFillChecked = true;
                _isFillCheckedInitialized = true;
            }

            if (CanOutlineBeChecked && !_isOutlineCheckedInitialized)
            {
                IsOutlineChecked = true;
                _isOutlineCheckedInitialized = true;
            }

            RaisePropertyChangedMvvmLight("CanExecute");
        }

        #endregion //Initializers

        #region Properties

        /// <summary>
        /// Reads the SlideNumber of the first and last slides in the collection instead of
        /// returning 1 and Count.
        /// </summary>
        public int SlideMin => ConstantsPpt.Instance.Application.ActivePresentation.Slides[1].SlideNumber;
        public int SlideMax =>
            ConstantsPpt.Instance.Application.ActivePresentation.Slides[
                ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count].SlideNumber;

        public int CurrentSlideMin
        {
            get => _currentSlideMin;
            // CanExecute is announced because the range enters it through
            // IsFromSlideToSlideConsistent.
            set
            {
                SetProperty(nameof(CurrentSlideMin), ref _currentSlideMin, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        /// <summary>
        /// The deck's slide count, fixed at construction. It is also passed to the progress text
        /// during replacement.
        /// </summary>
        public int SlidesCount { get; }

        public int CurrentSlideMax
        {
            get => _currentSlideMax;
            set
            {
                SetProperty(nameof(CurrentSlideMax), ref _currentSlideMax, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool IsFromSlideToSlideConsistent => FromSlideToSlideHelper.IsFromSlideToSlideConsistent(this);

        /// <summary>
        /// All four conditions must hold: at least one aggregated colour is still checked, at least
        /// one source type is selected, at least one target type is ticked after masking by the
        /// Can… properties, and the slide range is consistent. The aggregated list is filtered by
        /// IsChecked again here because IsChecked can change after the list is built.
        /// </summary>
        public bool CanExecute =>
            _colorsCheckedAggregation.FindAll(u => u.IsChecked).Count >= 1
            && (TakeColorsFromText || TakeColorsFromFill || TakeColorsFromOutline)
            && (IsTextChecked || IsFillChecked || IsOutlineChecked)
            && IsFromSlideToSlideConsistent;

        /// <summary>
        /// Holds the merged scan result, with every colour and no filters applied. Setting it
        /// announces the four derived list properties but does not rebuild the aggregation.
        /// </summary>
        internal List<PptColorViewModel> UsedColors
        {
            get => _usedColors;
            set
            {
                _usedColors = value;
                RaisePropertyChangedMvvmLight("UsedThemeColors");
                RaisePropertyChangedMvvmLight("HasThemeColors");
                RaisePropertyChangedMvvmLight("UsedNotThemeColors");
                RaisePropertyChangedMvvmLight("HasNotThemeColors");
            }
        }

        public bool ColorsFromAllSlides
        {
            get => _colorsFromAllSlides;
            set
            {
                // Refilters the lists and rebuilds the aggregation. Unlike ColorsFromCurrentSlide,
                // this setter never triggers the deck-wide scan, and the list filters read only
                // ColorsFromCurrentSlide.
                SetProperty(nameof(ColorsFromAllSlides), ref _colorsFromAllSlides, value);
                RaisePropertyChangedMvvmLight("UsedThemeColors");
                RaisePropertyChangedMvvmLight("HasThemeColors");
                RaisePropertyChangedMvvmLight("UsedNotThemeColors");
                RaisePropertyChangedMvvmLight("HasNotThemeColors");
                UpdateColorsCheckedAggregation();
            }
        }

        public bool ColorsFromCurrentSlide
        {
            get => _colorsFromCurrentSlide;
            set
            {
                SetProperty(nameof(ColorsFromCurrentSlide), ref _colorsFromCurrentSlide, value);
                // The first switch away from the current slide replaces the active-slide scan with
                // a scan of slides 1 to Count. The new list is made of fresh view models, so ticks
                // made on the earlier list are not carried over. Later switches only refilter.
                if (!_isGetColorsUsedFullyInitialized && !value)
                {
                    UsedColors = GetColorsUsed(1, ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count);
                    _isGetColorsUsedFullyInitialized = true;
                }
                RaisePropertyChangedMvvmLight("UsedThemeColors");
                RaisePropertyChangedMvvmLight("HasThemeColors");
                RaisePropertyChangedMvvmLight("UsedNotThemeColors");
                RaisePropertyChangedMvvmLight("HasNotThemeColors");
                UpdateColorsCheckedAggregation();
            }
        }

        public bool TakeColorsFromText
        {
            get => _takeColorsFromText;
            set
            {
                // Changing a source type changes which colours pass the filters. The aggregation
                // is therefore rebuilt, and checked colours that drop out of view stop counting
                // toward CanExecute.
                SetProperty(nameof(TakeColorsFromText), ref _takeColorsFromText, value);
                RaisePropertyChangedMvvmLight("UsedThemeColors");
                RaisePropertyChangedMvvmLight("HasThemeColors");
                RaisePropertyChangedMvvmLight("UsedNotThemeColors");
                RaisePropertyChangedMvvmLight("HasNotThemeColors");
                UpdateColorsCheckedAggregation();
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool TakeColorsFromFill
        {
            get => _takeColorsFromFill;
            set
            {
                SetProperty(nameof(TakeColorsFromFill), ref _takeColorsFromFill, value);
                RaisePropertyChangedMvvmLight("UsedThemeColors");
                RaisePropertyChangedMvvmLight("HasThemeColors");
                RaisePropertyChangedMvvmLight("UsedNotThemeColors");
                RaisePropertyChangedMvvmLight("HasNotThemeColors");
                UpdateColorsCheckedAggregation();
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool TakeColorsFromOutline
        {
            get => _takeColorsFromOutline;
            set
            {
                SetProperty(nameof(TakeColorsFromOutline), ref _takeColorsFromOutline, value);
                RaisePropertyChangedMvvmLight("UsedThemeColors");
                RaisePropertyChangedMvvmLight("HasThemeColors");
                RaisePropertyChangedMvvmLight("UsedNotThemeColors");
                RaisePropertyChangedMvvmLight("HasNotThemeColors");
                UpdateColorsCheckedAggregation();
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        /// <summary>
        /// Each read of UsedThemeColors builds a new collection, so this property builds it once
        /// for the null test and once more for Count.
        /// </summary>
        public bool HasThemeColors => UsedThemeColors != null && UsedThemeColors.Count > 0;

        public System.Collections.ObjectModel.ObservableCollection<PptColorViewModel> UsedThemeColors
        {
            get
            {
                // When no source type is selected, an empty collection is returned without
                // filtering anything.
                if (!TakeColorsFromText && !TakeColorsFromFill && !TakeColorsFromOutline)
                {
                    return new System.Collections.ObjectModel.ObservableCollection<PptColorViewModel>();
                }
                // A colour passes when it is a theme colour, appears on the active slide if only
                // that slide is wanted, and has at least one role flag for a selected source. For
                // example, a colour found only as a fill passes while TakeColorsFromFill is true
                // and disappears once it is false. The results are sorted by ThemeColorType.
                return new System.Collections.ObjectModel.ObservableCollection<PptColorViewModel>(
                    UsedColors.Where(c => c.IsThemeColor)
                        .Where(c => !ColorsFromCurrentSlide || c.SlideIndex.Contains(SlideHelper.ActiveSlideIndex))
                        .Where(
                            c =>
                                (TakeColorsFromText && c.CanTextBeChecked)
                                || (TakeColorsFromFill && c.CanFillBeChecked)
                                || (TakeColorsFromOutline && c.CanOutlineBeChecked))
                        .OrderBy(c => c.ThemeColorType)
                        .ToList());
            }
        }

        public bool HasNotThemeColors => UsedNotThemeColors != null && UsedNotThemeColors.Count > 0;

        public System.Collections.ObjectModel.ObservableCollection<PptColorViewModel> UsedNotThemeColors
        {
            get
            {
                if (!TakeColorsFromText && !TakeColorsFromFill && !TakeColorsFromOutline)
                {
                    return new System.Collections.ObjectModel.ObservableCollection<PptColorViewModel>();
                }
                // Uses the same filters as UsedThemeColors but for non-theme colours. These are
                // kept in UsedColors order without sorting.
                return new System.Collections.ObjectModel.ObservableCollection<PptColorViewModel>(
                    UsedColors.Where(c => !c.IsThemeColor).Where(c => !ColorsFromCurrentSlide || c.SlideIndex.Contains(SlideHelper.ActiveSlideIndex))
                        .Where(c => (TakeColorsFromText && c.CanTextBeChecked) ||
                                    (TakeColorsFromFill && c.CanFillBeChecked) ||
                                    (TakeColorsFromOutline && c.CanOutlineBeChecked)));
            }
        }

        /// <summary>
        /// Keeps only the checked colours present in the current filtered lists. For example, a red
        /// ticked while viewing the whole deck drops out when the view narrows to an active slide
        /// without red, so it is neither counted by CanExecute nor replaced.
        /// </summary>
        private void UpdateColorsCheckedAggregation()
        {
            _colorsCheckedAggregation = UsedThemeColors.ToList().FindAll(u => u.IsChecked);
            _colorsCheckedAggregation.AddRange(UsedNotThemeColors.ToList().FindAll(u => u.IsChecked));
        }

        public bool IsTextChecked
        {
            // The getter masks the stored flag with CanTextBeChecked, so the UI sees false when no
            // checked colour came from text. The replacement steps read this masked value too.
            get => _isTextChecked && CanTextBeChecked;
            set => SetProperty(nameof(IsTextChecked), ref _isTextChecked, value);
        }

        public bool IsFillChecked
        {
            get => _isFillChecked && CanFillBeChecked;
            set => SetProperty(nameof(IsFillChecked), ref _isFillChecked, value);
        }

        public bool IsOutlineChecked
        {
            get => _isOutlineChecked && CanOutlineBeChecked;
            set => SetProperty(nameof(IsOutlineChecked), ref _isOutlineChecked, value);
        }

        /// <summary>
        /// A target may be ticked only if some checked colour was found in that role. The masked
        /// Is…Checked getters depend on these three properties.
        /// </summary>
        public bool CanTextBeChecked =>
            _colorsCheckedAggregation.FindAll(u => u.IsChecked).Any(c => c.CanTextBeChecked);

        public bool CanFillBeChecked =>
            _colorsCheckedAggregation.FindAll(u => u.IsChecked).Any(c => c.CanFillBeChecked);

        public bool CanOutlineBeChecked =>
            _colorsCheckedAggregation.FindAll(u => u.IsChecked).Any(c => c.CanOutlineBeChecked);

        /// <summary>
        /// Changing the hex string also announces the three channel properties, because their
        /// getters parse it. For example, if NewHexaColor holds "#FF8000", FromHtml yields R 255, G
        /// 128 and B 0.
        /// </summary>
        public string NewHexaColor
        {
            get => _newHexaColor;
            set
            {
                SetProperty(nameof(NewHexaColor), ref _newHexaColor, value);
                RaisePropertyChangedMvvmLight("NewColorR");
                RaisePropertyChangedMvvmLight("NewColorG");
                RaisePropertyChangedMvvmLight("NewColorB");
            }
        }

        public byte NewColorR
        {
            // The channel getters parse NewHexaColor, while the setters write the backing byte
            // and rebuild the hex string from it and the other two channels' getters. The hex
            // string is the value that is read back.
            get => ColorTranslator.FromHtml(NewHexaColor).R;
            set
            {
                // For example, with NewHexaColor at "#FF8000", setting R to 0 stores 0 and
                // rebuilds the string through GetHexadecimal from the values 0, 128 and 0.
                SetProperty(nameof(NewColorR), ref _newColorR, value);
                NewHexaColor =
                    ColorHelper.GetHexadecimal(_newColorR, NewColorG, NewColorB);
            }
        }

        public byte NewColorG
        {
            get => ColorTranslator.FromHtml(NewHexaColor).G;
            set
            {
                SetProperty(nameof(NewColorG), ref _newColorG, value);
                NewHexaColor =
                    ColorHelper.GetHexadecimal(NewColorR, _newColorG, NewColorB);
            }
        }

        public byte NewColorB
        {
            get => ColorTranslator.FromHtml(NewHexaColor).B;
            set
            {
                SetProperty(nameof(NewColorB), ref _newColorB, value);
                NewHexaColor =
                    ColorHelper.GetHexadecimal(NewColorR, NewColorG, _newColorB);
            }
        }

        public bool CanIncludeIdenticalColors
        {
            get
            {
                // True only when exactly one aggregated colour is checked and the two filtered
                // lists together hold more than one colour. With a single listed colour there is
                // nothing similar to add.
                return _colorsCheckedAggregation.FindAll(u => u.IsChecked).Count == 1 &&
                       UsedThemeColors.Count + UsedNotThemeColors.Count > 1;
            }
        }

        public bool ShouldIncludeIdenticalColors
        {
            get => _shouldIncludeIdenticalColors;
            set
            {
                // The stored value is the request combined with AND CanIncludeIdenticalColors, so
                // true is kept only while that condition holds. IncludeIdenticalColors runs
                // afterwards and returns at once when the stored value is false.
                SetProperty(nameof(ShouldIncludeIdenticalColors), ref _shouldIncludeIdenticalColors,
                    value && CanIncludeIdenticalColors);
                IncludeIdenticalColors();
            }
        }

        #endregion //Properties

        #region Commands

        /// <summary>
        /// Toggles the clicked colour's IsChecked. The command is disabled when its parameter is
        /// null.
        /// </summary>
        public ICommand UsedColorCommand => _usedColorCommand ??= new CustomRelayCommand<PptColorViewModel>(puColor => { puColor.IsChecked = !puColor.IsChecked; }, puColor => puColor != null);

        public ICommand NewColorCommand
        {
            get
            {
                // Reads the helper's current colour with the flag argument set to true. A null
                // result leaves the new colour unchanged. Otherwise the backing bytes are set
                // directly, and then the hex string, which the channel getters read.
                return _newColorCommand ??= new CustomRelayCommand(() =>
                {
                    var color = ZaltaVan.Model.Helpers.OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);
                    if (color != null)
                    {
                        _newColorR = color.Color.R;
                        _newColorG = color.Color.G;
                        _newColorB = color.Color.B;
                        NewHexaColor = ColorHelper.GetHexadecimal(color.Color);
                    }
                });
            }
        }

        public ICommand OkCommand
        {
            get
            {
                // Logs, runs ReplaceColors under ProgressManager with a localized title, and then
                // invokes Close if a handler is attached. Close is called only after Start
                // returns.
                return _okCommand ??= new CustomRelayCommand(() =>
                    {
                        LogHelper.Information("Replacing color");
                        ProgressManager.Start(Translations.REPLACE_COLOR_PROPER_CASE, ReplaceColors);
                        Close?.Invoke();
                    });
            }
        }

        #endregion //Commands

        #region Methods

        /// <summary>
        /// Ticks every unchecked colour that PuColor.AreSimilarColors judges similar to the single
        /// checked colour.
        /// </summary>
        private void IncludeIdenticalColors()
        {
            LogHelper.Information("Should include almost identical colors: " + ShouldIncludeIdenticalColors);
            if (!ShouldIncludeIdenticalColors)
            {
                return;
            }
            // Index 0 can be taken here because the setter stores true only when exactly one
            // aggregated colour is checked.
            var checkedColor = _colorsCheckedAggregation.FindAll(u => u.IsChecked);
            var color = checkedColor[0].PuColor;
            // The loop runs over UsedColors, not the filtered lists. A similar colour hidden by
            // the current filters is therefore ticked too, but it does not enter the aggregation,
            // which is built from the filtered lists.
            foreach (var tmpColor in UsedColors)
            {
                // Colours already checked, or not similar to the single checked colour, are
                // skipped. Setting IsChecked on a match raises OnIsCheckedChange, which rebuilds
                // the aggregation; this loop enumerates the used colours, not the aggregation.
                if (tmpColor.IsChecked || !PuColor.AreSimilarColors(color, tmpColor.PuColor))
                {
                    continue;
                }
                tmpColor.IsChecked = true;
            }
        }

        /// <summary>
        /// Scans slides startSlideIndex to endSlideIndex inclusive, by collection index. It adds
        /// one view model per colour occurrence and then merges the occurrences that share an Rgb
        /// value.
        /// </summary>
        private List<PptColorViewModel> GetColorsUsed(int startSlideIndex, int endSlideIndex)
        {
            var tmpColors = new List<PptColorViewModel>();
            for (var slideIndex = startSlideIndex; slideIndex <= endSlideIndex; slideIndex++)
            {
                // A failure on one slide is reported and logged, and the scan goes on with the
                // next slide. Colours already gathered from that slide's earlier shapes stay in
                // the list.
                try
                {
                    var slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
                    for (var i = 1; i <= slide.Shapes.Count; i++)
                    {
                        // Group members are visited first, then the shape itself through
                        // TrySetColorsUsedInShape.
                        var shape = new PptShape(slide.Shapes[i], _serviceProvider.GetService<IOfficeUndoService>());
                        TryGetColorsUsedInGroup(tmpColors, shape, slideIndex);
                        TrySetColorsUsedInShape(tmpColors, shape, slideIndex);
                    }
                }
                catch (Exception ex)
                {
                    AllSlideCheckerHelper.GetWarnNotification(Translations.REPLACE_COLOR, slideIndex);
                    LogHelper.Error(ex);
                }
            }
            // Merges entries by Rgb: the first occurrence stays, and later ones only add their
            // role flags and slide indexes to it. For example, red text on slide 2 and red fill on
            // slide 4 give one entry with both text and fill flags, with 4 appended to that
            // entry's SlideIndex. An index can be appended more than once, which does not affect
            // the Contains checks in the filters.
            var color = new List<PptColorViewModel>();
            foreach (var tmpColor in tmpColors)
            {
                if (!color.Select(cvm => cvm.PuColor.Rgb).Contains(tmpColor.PuColor.Rgb))
                {
                    color.Add(tmpColor);
                }
                else
                {
                    var colorVm = color.Find(c => c.PuColor.Rgb == tmpColor.PuColor.Rgb);
                    if (tmpColor.CanTextBeChecked)
                    {
                        colorVm.CanTextBeChecked = true;
                    }
                    if (tmpColor.CanFillBeChecked)
                    {
                        colorVm.CanFillBeChecked = true;
                    }
                    if (tmpColor.CanOutlineBeChecked)
                    {
                        colorVm.CanOutlineBeChecked = true;
                    }
                    foreach (var slideIndckex in tmpColor.SlideIndex)
                    {
                        colorVm.SlideIndex.Add(slideIndckex);
                    }
                }
            }
            return color;
        }

        /// <summary>
        /// Each role adds its own occurrence. For a chart, TrySetColorsUsedInCharts adds text, fill
        /// and outline entries that the last three calls add again. The merge in GetColorsUsed
        /// folds such repeats into one entry.
        /// </summary>
        private void TrySetColorsUsedInShape(List<PptColorViewModel> tmpColors, PptShape shape, int slideIndex)
        {
            TrySetColorsUsedInTable(tmpColors, shape, slideIndex);
            TrySetColorsUsedInCharts(tmpColors, shape, slideIndex);
            TrySetTextUsedColors(tmpColors, (IMinimalShape)shape, slideIndex);
            TrySetFillUsedColors(tmpColors, shape, slideIndex);
            TrySetOutlineUsedColors(tmpColors, shape, slideIndex);
        }

        /// <summary>
        /// Recurses through nested groups. Each member is scanned as a shape and, if it is itself a
        /// group, descended into.
        /// </summary>
        private void TryGetColorsUsedInGroup(List<PptColorViewModel> colors, PptShape shape, int slideIndex)
        {
            if (!shape.IsGroup())
            {
                return;
            }
            foreach (var item in shape.GroupItems)
            {
                TrySetColorsUsedInShape(colors, item, slideIndex);
                TryGetColorsUsedInGroup(colors, item, slideIndex);
            }
        }

        /// <summary>
        /// Each cell contributes the colours of its text and its FillForeColor.
        /// </summary>
        private void TrySetColorsUsedInTable(List<PptColorViewModel> colors, PptShape shape, int slideIndex)
        {
            if (!shape.IsTable())
            {
                return;
            }
            foreach (var cell in shape.Table.Cells)
            {
                TrySetTextUsedColors(colors, cell, slideIndex);
                TrySetFillUsedColors(colors, cell.FillForeColor, slideIndex);
            }
        }

        /// <summary>
        /// Collects colours from the chart's own text, fill and outline, the four axis slots, the
        /// title, the legend and every series. Legend and data-label reads are wrapped, so a
        /// failing COM property skips only that part; any other failure reaches the per-slide catch
        /// in GetColorsUsed.
        /// </summary>
        private void TrySetColorsUsedInCharts(List<PptColorViewModel> colors, PptShape shape, int slideIndex)
        {
            if (!shape.IsChart())
            {
                return;
            }
            TrySetTextUsedColors(colors, (IMinimalShape)shape, slideIndex);
            TrySetFillUsedColors(colors, shape, slideIndex);
            TrySetOutlineUsedColors(colors, shape, slideIndex);
            // For an axis that exists, each of these calls also scans all four axis slots through
            // TrySetColorsChartAxes. With two axes present, each axis is therefore scanned twice,
            // and the merge removes the repeats.
            SetColorUsedInChartAxes(shape, XlAxisType.xlCategory, XlAxisGroup.xlPrimary, colors, slideIndex);
            SetColorUsedInChartAxes(shape, XlAxisType.xlValue, XlAxisGroup.xlPrimary, colors, slideIndex);
            SetColorUsedInChartAxes(shape, XlAxisType.xlCategory, XlAxisGroup.xlSecondary, colors, slideIndex);
            SetColorUsedInChartAxes(shape, XlAxisType.xlValue, XlAxisGroup.xlSecondary, colors, slideIndex);
            if (shape.Chart.HasTitle)
            {
                // The title's text colour is read from its text range's font fill and counts as
                // text. Its line colour counts as outline.
                var chartTitleTextFrame = shape.Chart.ChartTitle.Format.TextFrame2;
                var titleTextRange = chartTitleTextFrame.TextRange;
                var titleFormat = titleTextRange.Font.Fill;
                if (CanChangeColor(titleFormat, titleFormat.ForeColor))
                {
                    var color = new PuColor(titleFormat.ForeColor.RGB);
                    TrySetTextUsedColors(colors, color, slideIndex);
                }
                var axisTitleFormat = shape.Chart.ChartTitle.Format.Line;
                if (CanChangeColor(axisTitleFormat, axisTitleFormat.ForeColor))
                {
                    var color = new PuColor(axisTitleFormat.ForeColor.RGB);
                    TrySetOutlineUsedColors(colors, color, slideIndex);
                }
            }
            if (shape.Chart.HasLegend)
            {
                try
                {
                    var color = new PuColor(shape.Chart.Legend.Font.Color);
                    TrySetTextUsedColors(colors, color, slideIndex);
                }
                catch (Exception)
                {
                    // ignored
                }
                try
                {
                    // The border counts only when CanChangeColor(ChartBorder) accepts its line
                    // style.
                    if (CanChangeColor(shape.Chart.Legend.Border))
                    {
                        var color = new PuColor(shape.Chart.Legend.Border.Color);
                        TrySetOutlineUsedColors(colors, color, slideIndex);
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            // Series are indexed from 1. HasDataLabels is read inside a try, so a series that
            // throws on it is treated as having no labels.
            int seriesCount = shape.Chart.SeriesCollection().Count;
            for (var i = 1; i <= seriesCount; i++)
            {
                var series = (Series)shape.Chart.SeriesCollection(i);
                var hasDataLabels = false;
                try
                {
                    hasDataLabels = series.HasDataLabels;
                }
                catch (Exception)
                {
                    // ignored
                }
                if (hasDataLabels)
                {
                    var serieDataLabels = (DataLabels)series.DataLabels();
                    for (var l = 1; l <= serieDataLabels.Count; l++)
                    {
                        var dataLabel = (DataLabel)series.DataLabels(l);
                        try
                        {
                            var chartTitleTextFrame = dataLabel.Format.TextFrame2;
                            var titleTextRange = chartTitleTextFrame.TextRange;
                            var titleFormat = titleTextRange.Font.Fill;
                            if (CanChangeColor(titleFormat, titleFormat.ForeColor))
                            {
                                var color = new PuColor(titleFormat.ForeColor.RGB);
                                TrySetTextUsedColors(colors, color, slideIndex);
                            }
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                        try
                        {
                            var axisTitleFormat = dataLabel.Format.Line;
                            if (CanChangeColor(axisTitleFormat, axisTitleFormat.ForeColor))
                            {
                                var color = new PuColor(axisTitleFormat.ForeColor.RGB);
                                TrySetOutlineUsedColors(colors, color, slideIndex);
                            }
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                    }
                }
                var chartLineFormat = series.Format.Line;
                if (CanChangeColor(chartLineFormat, chartLineFormat.ForeColor))
                {
                    var color = new PuColor(chartLineFormat.ForeColor.RGB);
                    TrySetOutlineUsedColors(colors, color, slideIndex);
                }
                // The invert colour is collected only when InvertIfNegative is on. The marker
                // foreground and background colours below both count as fill.
                if (series.InvertIfNegative)
                {
                    var color = new PuColor(series.InvertColor);
                    TrySetFillUsedColors(colors, color, slideIndex);
                }
                var chartFillFormat = series.Format.Fill;
                if (CanChangeColor(chartFillFormat, chartFillFormat.ForeColor))
                {
                    var color = new PuColor(chartFillFormat.ForeColor.RGB);
                    TrySetFillUsedColors(colors, color, slideIndex);
                }
                if (series.HasMarkers())
                {
                    var color = new PuColor(series.MarkerForegroundColor);
                    TrySetFillUsedColors(colors, color, slideIndex);
                    color = new PuColor(series.MarkerBackgroundColor);
                    TrySetFillUsedColors(colors, color, slideIndex);
                }
            }
        }

        /// <summary>
        /// Returns at once when the chart has no axis of this type and group. Otherwise it adds the
        /// axis title's text runs and line colour and the axis line colour without a visibility
        /// test, then runs TrySetColorsChartAxes for all four slots.
        /// </summary>
        private void SetColorUsedInChartAxes(PptShape shape, XlAxisType xlAxisType, XlAxisGroup xlAxisGroup,
                                             List<PptColorViewModel> colors, int slideIndex)
        {

            if (!(bool)shape.Chart.HasAxis[xlAxisType, xlAxisGroup])
            {
                return;
            }
            var catergoryAxes = shape.Chart.Axes(xlAxisType, xlAxisGroup);
            if (catergoryAxes.HasTitle)
            {
                TrySetTextUsedColors(colors, catergoryAxes.AxisTitle.Format.TextFrame2.TextRange, slideIndex);
                var titleColor = new PuColor(catergoryAxes.AxisTitle.Format.Line.ForeColor.RGB);
                TrySetOutlineUsedColors(colors, titleColor, slideIndex);
            }
            var color = new PuColor(catergoryAxes.Format.Line.ForeColor.RGB);
            TrySetOutlineUsedColors(colors, color, slideIndex);
            TrySetColorsChartAxes(colors, shape, slideIndex, XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
            TrySetColorsChartAxes(colors, shape, slideIndex, XlAxisType.xlValue, XlAxisGroup.xlPrimary);
            TrySetColorsChartAxes(colors, shape, slideIndex, XlAxisType.xlCategory, XlAxisGroup.xlSecondary);
            TrySetColorsChartAxes(colors, shape, slideIndex, XlAxisType.xlValue, XlAxisGroup.xlSecondary);
        }

        /// <summary>
        /// Adds the axis line colour when that line is visible and its RGB can be read. It also
        /// adds the tick-label font colour converted to int; a failing tick-label read is ignored.
        /// </summary>
        private void TrySetColorsChartAxes(List<PptColorViewModel> colors, PptShape shape, int slideIndex,
                                           XlAxisType xlAxisType, XlAxisGroup xlAxisGroup)
        {
            if (!(bool)shape.Chart.HasAxis[xlAxisType, xlAxisGroup])
            {
                return;
            }
            var catergoryAxes = (Axis)shape.Chart.Axes(xlAxisType, xlAxisGroup);
            var catergoryAxesFormatLine = catergoryAxes.Format.Line;
            if (CanChangeColor(catergoryAxesFormatLine, catergoryAxesFormatLine.ForeColor))
            {
                var color = new PuColor(catergoryAxesFormatLine.ForeColor.RGB);
                TrySetOutlineUsedColors(colors, color, slideIndex);
            }
            try
            {
                var color = new PuColor(Convert.ToInt32(catergoryAxes.TickLabels.Font.Color));
                TrySetTextUsedColors(colors, color, slideIndex);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Shapes without text are skipped. Otherwise the runs returned by Runs2 go to the
        /// text-range overload.
        /// </summary>
        private void TrySetTextUsedColors(List<PptColorViewModel> colors, IMinimalShape shape, int slideIndex)
        {
            if (!shape.HasText())
            {
                return;
            }
            TrySetTextUsedColors(colors, shape.Runs2(), slideIndex);
        }

        /// <summary>
        /// A null range adds nothing. Each visible run with readable RGB adds one entry per
        /// readable gradient stop if its fill is a gradient, or else one entry for its solid fore
        /// colour.
        /// </summary>
        private void TrySetTextUsedColors(List<PptColorViewModel> colors, TextRange2 textRange, int slideIndex)
        {
            if (textRange == null)
            {
                return;
            }
            var textRange2s = textRange.Runs[-1, -1];
            foreach (TextRange2 textRange2 in textRange2s)
            {
                if (!CanChangeShapeTextColor(textRange2))
                {
                    continue;
                }
                if (textRange2.Font.Fill.Type == MsoFillType.msoFillGradient)
                {
                    foreach (var fillGradientStop in
                        textRange2.Font.Fill.GradientStops.Cast<GradientStop>().Where(fillGradientStop => fillGradientStop.Color.CanGetRgb()))
                    {
                        var color = new PuColor(fillGradientStop.Color.RGB);
                        TrySetTextUsedColors(colors, color, slideIndex);
                    }
                    continue;
                }
                {
                    var color = new PuColor(textRange2.Font.Fill.ForeColor.RGB);
                    TrySetTextUsedColors(colors, color, slideIndex);
                }
            }
        }

        private void TrySetTextUsedColors(List<PptColorViewModel> colors, PuColor color, int slideIndex)
        {
            // Creates a fresh view model for each occurrence, flagged for text only. Role flags
            // and slide indexes are merged later in GetColorsUsed; the fill and outline versions
            // below follow the same pattern.
            var puColor = new PptColorViewModel(color, slideIndex, OnIsCheckedChange) { CanTextBeChecked = true };
            colors.Add(puColor);
        }

        /// <summary>
        /// Skips shapes whose fill is absent or has no readable fore colour. For a gradient fill,
        /// each stop with readable RGB is added, indexed from 1, and the solid fore colour is not
        /// added. Otherwise the fore colour is added.
        /// </summary>
        private void TrySetFillUsedColors(List<PptColorViewModel> colors, PptShape shape, int slideIndex)
        {
            if (!CanChangeShapeFillColor(shape))
            {
                return;
            }
            if (shape.FillType == MsoFillType.msoFillGradient)
            {
                for (var j = 1; j <= ((GradientPpt)shape.FillGradient).GradientStops.Count; j++)
                {
                    var gradientStop = ((GradientPpt)shape.FillGradient).GradientStops[j];
                    if (!gradientStop.CanGetRgb())
                    {
                        continue;
                    }
                    TrySetFillUsedColors(colors, gradientStop.Color, slideIndex);
                }
                return;
            }
            TrySetFillUsedColors(colors, shape.FillForeColor, slideIndex);
        }

        private void TrySetFillUsedColors(List<PptColorViewModel> colors, PuColor color, int slideIndex)
        {
            var puColor = new PptColorViewModel(color, slideIndex, OnIsCheckedChange) { CanFillBeChecked = true };
            colors.Add(puColor);
        }

        private void TrySetOutlineUsedColors(List<PptColorViewModel> colors, PptShape shape, int slideIndex)
        {
            // Adds the line fore colour only when the shape has a line and its RGB can be read.
            if (!CanChangeShapeLineColor(shape))
            {
                return;
            }
            TrySetOutlineUsedColors(colors, shape.LineForeColor, slideIndex);
        }

        private void TrySetOutlineUsedColors(List<PptColorViewModel> colors, PuColor color, int slideIndex)
        {
            var puColor = new PptColorViewModel(color, slideIndex, OnIsCheckedChange) { CanOutlineBeChecked = true };
            colors.Add(puColor);
        }

        /// <summary>
        /// Visits the slides that FromSlideToSlideHelper selects from the range, with one
        /// CleanElement per slide collecting change counts. It then notifies the user and records
        /// the total as feature usage. Any exception ends the whole run, skips the notification and
        /// is logged.
        /// </summary>
        private void ReplaceColors()
        {
            try
            {
                var cleanElements = new List<CleanElement>();
                FromSlideToSlideHelper.ForeachTargetedSlides(this, (slide, slideIndex) =>
                                               {
                                                   var cleanElement = new CleanElement(slideIndex);
                                                   // The progress text receives the slide index and the
                                                   // deck's total slide count, not the size of the
                                                   // chosen range.
                                                   ProgressManager.Update(string.Format(Translations.REPLACING_COLORS_FROM_SLIDE_X_TO_Y,
                                                       slideIndex.ToString(), SlidesCount.ToString()));
                                                   TryReplaceColorsInSlide(slide, cleanElement, _colorsCheckedAggregation);
                                                   cleanElements.Add(cleanElement);
                                               });
                AllSlideCheckerHelper.Notify(Translations.REPLACE_COLOR, cleanElements);
                PuCommon.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.REPLACE_COLORS.REPLACE",
                    AllSlideCheckerHelper.GetElementsChanged(cleanElements));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// The slide is scanned in full once for each aggregated colour. Both sides of every match
        /// go through GetHexaFromInvertedColor, here and in AreColorsEqual, so matching compares
        /// two strings made the same way.
        /// </summary>
        private void TryReplaceColorsInSlide(Slide slide, CleanElement cleanElement, List<PptColorViewModel> usedColorsVm)
        {
            foreach (var puColorVm in usedColorsVm)
            {
                var color = ((ColorHelper)ZaltaVan.Model.Helpers.OfficeGlobals.Instance.ColorHelper).GetHexaFromInvertedColor(Color.FromArgb(puColorVm.PuColor.Rgb));
                TryReplaceColorInSlide(slide, cleanElement, color);
            }
        }

        private void TryReplaceColorInSlide(Slide slide, CleanElement cleanElement, string hexaColor)
        {
            // Groups are descended into first, then the shape itself is handled.
            for (var i = 1; i <= slide.Shapes.Count; i++)
            {
                var shape = new PptShape(slide.Shapes[i], _serviceProvider.GetService<IOfficeUndoService>());
                TryReplaceColorInGroup(cleanElement, hexaColor, shape);
                TryReplaceColorInShape(cleanElement, hexaColor, shape);
            }
        }

        private void TryReplaceColorInShape(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            // A chart's own text, fill and outline are visited both by TryReplaceColorInChart and
            // by the three calls after it.
            TryReplaceColorInTable(cleanElement, hexaColor, shape);
            TryReplaceColorInChart(cleanElement, hexaColor, shape);
            TryReplaceTextColor(cleanElement, hexaColor, shape);
            TryReplaceFillColor(cleanElement, hexaColor, shape);
            TryReplaceOutlineColor(cleanElement, hexaColor, shape);
        }

        private void TryReplaceColorInGroup(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            if (!shape.IsGroup())
            {
                return;
            }
            foreach (var item in shape.GroupItems)
            {
                TryReplaceColorInShape(cleanElement, hexaColor, item);
                TryReplaceColorInGroup(cleanElement, hexaColor, item);
            }
        }

        private void TryReplaceColorInTable(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            if (!shape.IsTable())
            {
                return;
            }
            // Each cell has its text and its fill tested against the old colour.
            foreach (var cell in shape.Table.Cells)
            {
                TryReplaceTextColor(cleanElement, hexaColor, cell);
                TryReplaceFillColor(cleanElement, hexaColor, cell);
            }
        }

        /// <summary>
        /// Handles the chart's own text, fill and outline, the four axis slots, the title, the
        /// legend and the series. Inside the callees, each target type is gated by its masked
        /// Is…Checked property.
        /// </summary>
        private void TryReplaceColorInChart(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            if (!shape.IsChart())
            {
                return;
            }
            TryReplaceTextColor(cleanElement, hexaColor, shape);
            TryReplaceFillColor(cleanElement, hexaColor, shape);
            TryReplaceOutlineColor(cleanElement, hexaColor, shape);
            TryReplaceColorInChartAxis(cleanElement, shape, XlAxisType.xlCategory, XlAxisGroup.xlPrimary, hexaColor);
            TryReplaceColorInChartAxis(cleanElement, shape, XlAxisType.xlValue, XlAxisGroup.xlPrimary, hexaColor);
            TryReplaceColorInChartAxis(cleanElement, shape, XlAxisType.xlCategory, XlAxisGroup.xlSecondary,
                hexaColor);
            TryReplaceColorInChartAxis(cleanElement, shape, XlAxisType.xlValue, XlAxisGroup.xlSecondary, hexaColor);
            TryReplaceColorInChartTitle(cleanElement, hexaColor, shape);
            TryReplaceColorInChartLegend(cleanElement, hexaColor, shape);
            TryReplaceColorInChartSeries(cleanElement, hexaColor, shape);
        }

        private void TryReplaceColorInChartTitle(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            if (!shape.Chart.HasTitle)
            {
                return;
            }
            // The title's text and line are changed independently, each only when its target is
            // ticked and its colour is visible, readable and equal to the old colour.
            if (IsTextChecked)
            {
                var titleTextRange = shape.Chart.ChartTitle.Format.TextFrame2.TextRange;
                var titleFormat = titleTextRange.Font.Fill;
                if (CanChangeColor(titleFormat, titleFormat.ForeColor, hexaColor))
                {
                    titleFormat.ForeColor.SetColor(new PuColor(NewHexaColor));
                    cleanElement.AddElementChanged(1);
                }
            }
            if (IsOutlineChecked)
            {
                var axisTitleFormat = shape.Chart.ChartTitle.Format.Line;
                if (CanChangeColor(axisTitleFormat, axisTitleFormat.ForeColor, hexaColor))
                {
                    axisTitleFormat.ForeColor.SetColor(new PuColor(NewHexaColor));
                    cleanElement.AddElementChanged(1);
                }
            }
        }

        /// <summary>
        /// Legend font and border colours are integers, so the new colour is written as
        /// GetArgbColor2. Each part is wrapped, so a failing COM call skips only that part.
        /// </summary>
        private void TryReplaceColorInChartLegend(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            if (!shape.Chart.HasLegend)
            {
                return;
            }
            if (IsTextChecked)
            {
                try
                {
                    if (AreColorsEqual(Convert.ToInt32(shape.Chart.Legend.Font.Color), hexaColor))
                    {
                        shape.Chart.Legend.Font.Color = GetArgbColor2();
                        cleanElement.AddElementChanged(1);
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            if (IsOutlineChecked)
            {
                try
                {
                    var axisTitleFormat = shape.Chart.Legend.Border;
                    if (CanChangeColor(axisTitleFormat, hexaColor))
                    {
                        axisTitleFormat.Color = GetArgbColor2();
                        cleanElement.AddElementChanged(1);
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        private void TryReplaceColorInChartSeries(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            // The line needs the outline target and the fill needs the fill target. Data labels
            // are handled whenever HasDataLabels reads true, and the text and outline targets are
            // tested for each label.
            int seriesCount = shape.Chart.SeriesCollection().Count;
            for (var i = 1; i <= seriesCount; i++)
            {
                var series = (Series)shape.Chart.SeriesCollection(i);
                if (IsOutlineChecked)
                {
                    ReplaceSeriesLineColor(cleanElement, hexaColor, series);
                }
                if (IsFillChecked)
                {
                    ReplaceSeriesFillColor(cleanElement, hexaColor, series);
                }
                var hasDataLabels = false;
                try
                {
                    hasDataLabels = series.HasDataLabels;
                }
                catch (Exception)
                {
                    // ignored
                }
                if (hasDataLabels)
                {
                    ReplaceSeriesDataLabelColor(cleanElement, hexaColor, series);
                }
            }
        }

        private void ReplaceSeriesLineColor(CleanElement cleanElement, string hexaColor, Series series)
        {
            // The series line changes only when it is visible, its RGB can be read and it equals
            // the old colour.
            var lineFormat = series.Format.Line;
            if (!CanChangeColor(lineFormat, lineFormat.ForeColor, hexaColor))
            {
                return;
            }
            lineFormat.ForeColor.SetColor(new PuColor(NewHexaColor));
            cleanElement.AddElementChanged(1);
        }

        private void ReplaceSeriesFillColor(CleanElement cleanElement, string hexaColor, Series series)
        {
            // A series can count up to four changes: the invert colour when InvertIfNegative is
            // on, the visible solid fill, and, when it has markers, the marker foreground and
            // background, each counted separately.
            if (series.InvertIfNegative && AreColorsEqual(series.InvertColor, hexaColor))
            {
                series.InvertColor = new PuColor(NewHexaColor).Rgb;
                cleanElement.AddElementChanged(1);
            }
            var fillFormat = series.Format.Fill;
            if (CanChangeColor(fillFormat, fillFormat.ForeColor, hexaColor))
            {
                fillFormat.ForeColor.SetColor(new PuColor(NewHexaColor));
                cleanElement.AddElementChanged(1);
            }
            if (!series.HasMarkers())
            {
                return;
            }
            if (AreColorsEqual(series.MarkerForegroundColor, hexaColor))
            {
                // Marker colours receive Rgb24Bits while InvertColor receives Rgb, both from a
                // PuColor built from NewHexaColor.
                series.MarkerForegroundColor = new PuColor(NewHexaColor).Rgb24Bits;
                cleanElement.AddElementChanged(1);
            }
            if (AreColorsEqual(series.MarkerBackgroundColor, hexaColor))
            {
                series.MarkerBackgroundColor = new PuColor(NewHexaColor).Rgb24Bits;
                cleanElement.AddElementChanged(1);
            }
        }

        private void ReplaceSeriesDataLabelColor(CleanElement cleanElement, string hexaColor, Series series)
        {
            var serieDataLabels = (DataLabels)series.DataLabels();
            for (var l = 1; l <= serieDataLabels.Count; l++)
            {
                // Each label is wrapped, so a failing label only moves the loop on to the next
                // one.
                var dataLabel = (DataLabel)series.DataLabels(l);
                try
                {
                    if (IsTextChecked)
                    {
                        ReplaceSeriesDataLabelFontColor(cleanElement, hexaColor, dataLabel);
                    }
                    if (IsOutlineChecked)
                    {
                        ReplaceSeriesDataLabelLineColor(cleanElement, hexaColor, dataLabel);
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        private void ReplaceSeriesDataLabelFontColor(CleanElement cleanElement, string hexaColor, DataLabel dataLabel)
        {
            var dataLabelFormat = dataLabel.Format.TextFrame2.TextRange.Font.Fill;
            if (CanChangeColor(dataLabelFormat, dataLabelFormat.ForeColor, hexaColor))
            {
                dataLabelFormat.ForeColor.SetColor(new PuColor(NewHexaColor));
                cleanElement.AddElementChanged(1);
            }
        }

        private void ReplaceSeriesDataLabelLineColor(CleanElement cleanElement, string hexaColor, DataLabel dataLabel)
        {
            var dataLabelFormat = dataLabel.Format.Line;
            if (CanChangeColor(dataLabelFormat, dataLabelFormat.ForeColor, hexaColor))
            {
                dataLabelFormat.ForeColor.SetColor(new PuColor(NewHexaColor));
                cleanElement.AddElementChanged(1);
            }
        }

        private void TryReplaceColorInChartAxis(CleanElement cleanElement, PptShape shape, XlAxisType xlAxisType,
                                                XlAxisGroup xlAxisGroup, string hexaColor)
        {
            if (!(bool)shape.Chart.HasAxis[xlAxisType, xlAxisGroup])
            {
                return;
            }
            // Handles the axis title first, then the tick labels for text, then the axis line for
            // outline. The early return for outline skips only the line.
            var axis = (Axis)shape.Chart.Axes(xlAxisType, xlAxisGroup);
            TryReplaceColorInChartAxisTitle(cleanElement, hexaColor, axis);
            if (IsTextChecked)
            {
                try
                {
                    if (AreColorsEqual(Convert.ToInt32(axis.TickLabels.Font.Color), hexaColor))
                    {
                        axis.TickLabels.Font.Color = GetArgbColor2();
                        cleanElement.AddElementChanged(1);
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            if (!IsOutlineChecked)
            {
                return;
            }
            var catergoryAxesFormatLine = axis.Format.Line;
            if (CanChangeColor(catergoryAxesFormatLine, catergoryAxesFormatLine.ForeColor, hexaColor))
            {
                catergoryAxesFormatLine.ForeColor.SetColor(new PuColor(NewHexaColor));
                cleanElement.AddElementChanged(1);
            }
        }

        private void TryReplaceColorInChartAxisTitle(CleanElement cleanElement, string hexaColor, Axis axis)
        {
            if (!axis.HasTitle)
            {
                return;
            }
            // The axis title's text fill and line are tested separately against the old colour,
            // each under its own target flag.
            if (IsTextChecked)
            {
                var hasTitleTextRange = axis.AxisTitle.Format.TextFrame2.TextRange;
                var hasTitleFormat = hasTitleTextRange.Font.Fill;
                if (CanChangeColor(hasTitleFormat, hasTitleFormat.ForeColor, hexaColor))
                {
                    hasTitleFormat.ForeColor.SetColor(new PuColor(NewHexaColor));
                    cleanElement.AddElementChanged(1);
                }
            }
            if (!IsOutlineChecked)
            {
                return;
            }
            var catergoryAxesFormatLine = axis.AxisTitle.Format.Line;
            if (CanChangeColor(catergoryAxesFormatLine, catergoryAxesFormatLine.ForeColor, hexaColor))
            {
                axis.AxisTitle.Format.Line.ForeColor.SetColor(new PuColor(NewHexaColor));
                cleanElement.AddElementChanged(1);
            }
        }

        /// <summary>
        /// Counts at most one change for the whole shape, however many runs or gradient stops
        /// changed. For example, three runs in the old colour are all recoloured and
        /// AddElementChanged(1) is called once.
        /// </summary>
        private void TryReplaceTextColor(CleanElement cleanElement, string hexaColor, IMinimalShape shape)
        {
            if (!IsTextChecked)
            {
                return;
            }
            if (!shape.HasText())
            {
                return;
            }
            var colorReplaced = false;
            var textRange2s = shape.Runs2();
            foreach (TextRange2 textRange2 in textRange2s)
            {
                // Runs whose fill is invisible or whose RGB cannot be read are left alone,
                // including their gradient stops.
                if (!textRange2.Font.Fill.Visible.IsTrue() || !textRange2.Font.Fill.ForeColor.CanGetRgb())
                {
                    continue;
                }
                // The solid fore colour is tested first, and the gradient stops are then tested on
                // their own, so a gradient run can change in both places.
                if (AreColorsEqual(textRange2.Font.Fill.ForeColor.RGB, hexaColor))
                {
                    textRange2.Font.Fill.ForeColor.SetColor(NewHexaColor);
                    colorReplaced = true;
                }
                if (textRange2.Font.Fill.Type != MsoFillType.msoFillGradient)
                {
                    continue;
                }
                foreach (
                    var fillGradientStop in textRange2.Font.Fill.GradientStops.Cast<GradientStop>().Where(
                        fillGradientStop =>
                            fillGradientStop.Color.CanGetRgb() &&
                            AreColorsEqual(fillGradientStop.Color.RGB, hexaColor)))
                {
                    fillGradientStop.Color.SetColor(NewHexaColor);
                    colorReplaced = true;
                }
            }
            if (!colorReplaced)
            {
                return;
            }
            cleanElement.AddElementChanged(1);
        }

        private void TryReplaceFillColor(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            if (!IsFillChecked)
            {
                return;
            }
            if (!shape.HasFill())
            {
                return;
            }
            // Unlike text, each matching gradient stop adds one change; for example, two stops in
            // the old colour count as two. Non-gradient fills go to the IMinimalShape overload.
            if (shape.FillType == MsoFillType.msoFillGradient)
            {
                for (var j = 1; j <= ((GradientPpt)shape.FillGradient).GradientStops.Count; j++)
                {
                    var gradientStop = ((GradientPpt)shape.FillGradient).GradientStops[j];
                    if (!gradientStop.CanGetRgb() || !AreColorsEqual(gradientStop.Color.Rgb, hexaColor))
                    {
                        continue;
                    }
                    gradientStop.Color = new PuColor(NewHexaColor);
                    cleanElement.AddElementChanged(1);
                }
                return;
            }
            TryReplaceFillColor(cleanElement, hexaColor, (IMinimalShape)shape);
        }

        private void TryReplaceFillColor(CleanElement cleanElement, string hexaColor, IMinimalShape shape)
        {
            if (!IsFillChecked)
            {
                return;
            }
            if (!shape.HasFill())
            {
                return;
            }
            // The fill is made visible before the new colour is written, and one change is
            // counted.
            if (shape.CanGetFillForeColorRgb() && AreColorsEqual(shape.FillForeColor.Rgb, hexaColor))
            {
                shape.FillVisible = MsoTriState.msoTrue;
                shape.FillForeColor = new PuColor(NewHexaColor);
                cleanElement.AddElementChanged(1);
            }
        }

        private void TryReplaceOutlineColor(CleanElement cleanElement, string hexaColor, PptShape shape)
        {
            if (!IsOutlineChecked)
            {
                return;
            }
            // Only a line that exists, has readable RGB and is in the old colour is replaced.
            // LineVisible is set before the colour is written.
            if (CanChangeShapeLineColor(shape, hexaColor))
            {
                shape.LineVisible = MsoTriState.msoTrue;
                shape.LineForeColor = new PuColor(NewHexaColor);
                cleanElement.AddElementChanged(1);
            }
        }

        /// <summary>
        /// Builds the integer colour for chart fonts and borders by passing blue, green and red
        /// into the red, green and blue parameters of Color.FromArgb. For example, R 0x11, G 0x22
        /// and B 0x33 give ToArgb 0xFF332211, whose lowest byte holds red, as in Office colour
        /// values.
        /// </summary>
        private int GetArgbColor2()
        {
            return Color.FromArgb(NewColorB, NewColorG, NewColorR).ToArgb();
        }

        /// <summary>
        /// These overloads accept a format only when it is visible and its colour's RGB can be
        /// read. The overloads that also take hexaColor further require that colour to match the
        /// old one.
        /// </summary>
        private bool CanChangeColor(Microsoft.Office.Interop.PowerPoint.FillFormat fillFormat,
                                    Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat)
        {
            return fillFormat.Visible.IsTrue() && colorFormat.CanGetRgb();
        }

        private bool CanChangeColor(Microsoft.Office.Core.FillFormat fillFormat,
                                    Microsoft.Office.Core.ColorFormat colorFormat)
        {
            return fillFormat.Visible.IsTrue() && colorFormat.CanGetRgb();
        }

        private bool CanChangeColor(Microsoft.Office.Interop.PowerPoint.LineFormat lineFormat,
                                    Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat)
        {
            return lineFormat.Visible.IsTrue() && colorFormat.CanGetRgb();
        }

        /// <summary>
        /// These are the scanning tests for text runs, shape fills and shape lines: the part must
        /// be visible or present and its fore colour's RGB must be readable.
        /// </summary>
        private bool CanChangeShapeTextColor(Microsoft.Office.Core.TextRange2 textRange)
        {
            return textRange.Font.Fill.Visible.IsTrue() && textRange.Font.Fill.ForeColor.CanGetRgb();
        }

        private bool CanChangeShapeFillColor(IMinimalShape shape)
        {
            return shape.HasFill() && shape.CanGetFillForeColorRgb();
        }

        private bool CanChangeShapeLineColor(PptShape shape)
        {
            return shape.HasLine() && shape.CanGetLineForeColorRgb();
        }

        private bool CanChangeColor(Microsoft.Office.Interop.PowerPoint.FillFormat fillFormat,
                                    Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat, string hexaColor)
        {
            return fillFormat.Visible.IsTrue() && colorFormat.CanGetRgb() && AreColorsEqual(colorFormat.RGB, hexaColor);
        }

        private bool CanChangeColor(Microsoft.Office.Core.FillFormat fillFormat,
                                    Microsoft.Office.Core.ColorFormat colorFormat, string hexaColor)
        {
            return fillFormat.Visible.IsTrue() && colorFormat.CanGetRgb() && AreColorsEqual(colorFormat.RGB, hexaColor);
        }

        private bool CanChangeColor(Microsoft.Office.Interop.PowerPoint.LineFormat lineFormat,
                                    Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat, string hexaColor)
        {
            return lineFormat.Visible.IsTrue() && colorFormat.CanGetRgb() && AreColorsEqual(colorFormat.RGB, hexaColor);
        }

        private bool CanChangeShapeLineColor(PptShape shape, string hexaColor)
        {
            return shape.HasLine() && shape.CanGetLineForeColorRgb() &&
                   AreColorsEqual(shape.LineForeColor.Rgb, hexaColor);
        }

        /// <summary>
        /// A border counts unless its LineStyle, converted to int, equals either of the two
        /// constants tested here.
        /// </summary>
        private bool CanChangeColor(ChartBorder chartBorder)
        {
            return Convert.ToInt32(chartBorder.LineStyle) != -4142 &&
                   Convert.ToInt32(chartBorder.LineStyle) != -4105;
        }

        private bool CanChangeColor(ChartBorder chartBorder, string hexaColor)
        {
            return CanChangeColor(chartBorder) && AreColorsEqual(Convert.ToInt32(chartBorder.Color), hexaColor);
        }

        /// <summary>
        /// Converts the integer with Color.FromArgb and GetHexaFromInvertedColor, then compares the
        /// resulting string with hexaColor, which TryReplaceColorsInSlide made the same way from
        /// the checked colour's Rgb.
        /// </summary>
        private bool AreColorsEqual(int rgbValue, string hexaColor)
        {
            return ((ColorHelper)ZaltaVan.Model.Helpers.OfficeGlobals.Instance.ColorHelper).GetHexaFromInvertedColor(Color.FromArgb(rgbValue)) == hexaColor;
        }

        #endregion //Methods
    }
}
