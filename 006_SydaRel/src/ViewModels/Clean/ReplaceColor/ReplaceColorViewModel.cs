/*
 * Builds a replace-colour dialog for the active PowerPoint presentation. On construction it locks
 * the theme, scans the active slide's shapes, groups, tables and charts for the colours used in
 * text, fill and outline, and merges duplicates. Each merged colour either lights up its entry in
 * the theme palette view model or goes into a list of non-theme colours. Checking colours raises
 * OnIsCheckedChange, which rebuilds _colorsCheckedAggregation and refreshes CanExecute. OkCommand
 * then walks the targeted slides and hands each checked colour and its target colour to a
 * ReplaceColorManager. Cleanup must run to release the theme lock taken in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.ViewModels.Colors.ColorPalette;
using SydaRel.Model.Clean;
using SydaRel.Model.Clean.Cleaner.ReplaceColor;
using SydaRel.Model.COM.Extensions;
using SydaRel.Model.Helpers;
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Office.Extensions;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;
using IAllSlideCheckerHelper = SydaRel.Model.Helpers.IAllSlideCheckerHelper;
using IFromSlideToSlideHelper = SydaRel.Model.Helpers.IFromSlideToSlideHelper;
using IFromSlideToSlide = SydaRel.ViewModels.Interfaces.IFromSlideToSlide;
using IPptSlide = PuOfficeComWrapper.Ppt.IPptSlide;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;
using Series = Microsoft.Office.Interop.PowerPoint.Series;
using DataLabels = Microsoft.Office.Interop.PowerPoint.DataLabels;
using DataLabel = Microsoft.Office.Interop.PowerPoint.DataLabel;
using ChartBorder = Microsoft.Office.Interop.PowerPoint.ChartBorder;
using XlAxisType = Microsoft.Office.Interop.PowerPoint.XlAxisType;
using XlAxisGroup = Microsoft.Office.Interop.PowerPoint.XlAxisGroup;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.COM;

#nullable enable
namespace SydaRel.ViewModels.Clean.ReplaceColor
{
    /// <summary>
    /// Dialog view model: exposes a slide range through IFromSlideToSlide, palette buttons, and
    /// OK/Cancel commands; all scanning and replacing runs through the shared fields below.
    /// </summary>
    internal class ReplaceColorViewModel
        : MainViewModel, IButtonColorPalette, IFromSlideToSlide, IOkCancelCommand, IOkCommand, ICancelCommand
    {
        #region Private fields

        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;
        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeColorProvider _colorProvider;
        private readonly IFromSlideToSlideHelper _fromSlideToSlideHelper;
        private readonly IOfficeUndoService _undoService;
        private readonly IPptApplication _pptApplication;
        /// <summary>
        /// Merged colours found by the last scan; holds only the active slide's colours until
        /// ColorsFromCurrentSlide is first cleared, then the whole presentation's.
        /// </summary>
        private List<PptColorViewModel> _usedColors;
        /// <summary>
        /// Lower bound of the targeted slide range; the constructor overwrites it with SlideMin
        /// outside design mode.
        /// </summary>
        private int _currentSlideMin = 1;
        private int _currentSlideMax;
        private bool _colorsFromAllSlides;
        /// <summary>
        /// Set after the first whole-presentation scan, so clearing ColorsFromCurrentSlide again
        /// does not repeat that scan.
        /// </summary>
        private bool _isGetColorsUsedFullyInitialized;
        private bool _colorsFromCurrentSlide = true;
        private bool _takeColorsFromText = true;
        private bool _takeColorsFromFill = true;
        private bool _takeColorsFromOutline = true;
        /// <summary>
        /// Colours that OK will replace; rebuilt by UpdateColorsCheckedAggregation and read by
        /// ReplaceColors and IncludeIdenticalColors.
        /// </summary>
        private List<PptColorViewModel> _colorsCheckedAggregation = new();
        private bool _isTextChecked = true;
        private bool _isFillChecked = true;
        private bool _isOutlineChecked = true;
        /// <summary>
        /// Target colour; GetNewColor may swap it for a transposed theme tint per colour being
        /// replaced.
        /// </summary>
        private PuColor _newColor;
        private bool _shouldIncludeIdenticalColors;
        private ICommand? _usedColorCommand;
        private ICommand? _usedThemeColorCommand;
        private ICommand? _newColorCommand;
        private ICommand? _okCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// Design mode only fills sample slide counts and leaves the services unset. Otherwise the
        /// order matters: OnIsCheckedChange is subscribed before the palette and the colour view
        /// models receive its delegate, because a delegate captured earlier would not contain the
        /// handler. ThemePaletteColors must also exist before UpdateColorsUsed, which disables and
        /// enables its entries.
        /// </summary>
        public ReplaceColorViewModel(IPuServiceProvider serviceProvider) : base()
        {
            if (IsInDesignMode)
            {
                _currentSlideMax = 20;
                SlidesCount = 25;
            }
            else
            {
                //services
                _colorManager = serviceProvider.GetService<IOfficeColorManager>();
                // The same application provider is fetched again below for the active slide; this
                // field serves the later scans.
                _pptApplication = serviceProvider.GetService<IPptApplicationProvider>().PptApplication;
                _undoService = serviceProvider.GetService<IOfficeUndoService>();
                _colorProvider = serviceProvider.GetService<IOfficeColorProvider>();
                _allSlideCheckerHelper = serviceProvider.GetService<IAllSlideCheckerHelper>();
                _fromSlideToSlideHelper = serviceProvider.GetService<IFromSlideToSlideHelper>();

                //FromSlideToSlide management
                CurrentSlideMin = SlideMin;
                // The range starts as the whole presentation, from the first slide's number to the
                // last slide's.
                CurrentSlideMax = SlideMax;
                // Total slide count, used only in the progress text while replacing.
                SlidesCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;

                // Must precede the palette creation and the first scan, which capture the event's
                // delegate at that moment.
                OnIsCheckedChange += ReplaceColorViewModel_OnIsCheckedChange;

                //color management
                var activeSlide = serviceProvider.GetService<IPptApplicationProvider>().PptApplication.ActiveWindow2
                    .ActiveSlide2;
                // Locked with the active slide's background style; Cleanup releases it through
                // UnLockTheme.
                _colorManager.LockTheme(activeSlide.BackgroundStyle);

                //themePalette color managements
                PuThemePalette themePalette = _colorManager.GetThemePalette(activeSlide.BackgroundStyle);
                // Count of theme colours in the palette for the active background, exposed as
                // PaletteThemesCount.
                var paletteThemesCount = themePalette.ThemeColors.Count();
                PaletteThemesCount = paletteThemesCount;
                ThemePaletteColors = new(themePalette, OnIsCheckedChange);
                // Start and end are the same index, so the first scan covers only the active
                // slide; a full scan waits until the user asks for other slides.
                _usedColors = GetColorsUsed(_pptApplication.ActiveWindow2.ActiveSlide.SlideIndex,
                    _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex, CancellationToken.None);
                // Splits the scanned colours between palette and non-theme list and builds the
                // first aggregation.
                UpdateColorsUsed();
                // The dialog starts from the colour manager's current colour.
                NewColor = _colorManager.CurrentColor;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Its delegate is handed to the palette and to every scanned PptColorViewModel; the
        /// constructor's handler refreshes the aggregation and CanExecute when it fires.
        /// </summary>
        public event EventHandler? OnIsCheckedChange;

        /// <summary>
        /// Rebuilds the visible colour lists from _usedColors without rescanning. It keeps colours
        /// that match the slide filter and at least one enabled source. Each kept colour is offered
        /// to the palette, and any the palette rejects go to UsedNotThemeColors. Example: a colour
        /// seen only as fill on slide 3 is dropped when only text is taken, and also when only the
        /// current slide counts and slide 3 is not active.
        /// </summary>
        private void UpdateColorsUsed()
        {
            // Notifies the bindings after UsedNotThemeColors is replaced, then re-aggregates so
            // the checked set matches what is shown.
            void UpdateUi()
            {
                RaisePropertyChangedMvvmLight(nameof(UsedNotThemeColors));
                RaisePropertyChangedMvvmLight(nameof(HasNotThemeColors));
                UpdateColorsCheckedAggregation();
            }

            // Clears every palette entry first, so colours filtered out by this pass do not stay
            // enabled from the previous one.
            ThemePaletteColors.DisableAllColors();
            // With no source enabled nothing can qualify, so the non-theme list is emptied and the
            // scan is skipped.
            if (!TakeColorsFromText
                && !TakeColorsFromFill
                && !TakeColorsFromOutline)
            {
                UsedNotThemeColors = new();
                UpdateUi();
                return;
            }

            var notThemeColors = new ObservableCollection<PptColorViewModel>();
            // The slide filter reads only ColorsFromCurrentSlide; when it is false, colours from
            // every scanned slide pass. SlideIndex holds every slide the merged colour was seen
            // on.
            var filteredUsedColors = _usedColors.Where(c => !ColorsFromCurrentSlide
                                                            || c.SlideIndex.Contains(_pptApplication.ActiveWindow2.ActiveSlide.SlideIndex))
                .Where(c => (TakeColorsFromText && c.CanTextBeChecked)
                            || (TakeColorsFromFill && c.CanFillBeChecked)
                            || (TakeColorsFromOutline && c.CanOutlineBeChecked));
            foreach (var usedColor in filteredUsedColors)
            {
                // The palette returns false for colours it has no entry for; only those land in
                // the non-theme list.
                if (!ThemePaletteColors.TryEnableColor(usedColor))
                {
                    notThemeColors.Add(usedColor);
                }
            }

            UsedNotThemeColors = notThemeColors;
            UpdateUi();
        }

        /// <summary>
        /// Releases the theme lock that the constructor took.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _colorManager.UnLockTheme();
        }

        #region Event Handlers

        /// <summary>
        /// Runs whenever a colour's checked state is reported. It re-aggregates, then refreshes the
        /// checkbox and tint bindings. When nothing can execute, it clears the identical-colours
        /// option through the field, which bypasses the setter, so no log entry is written and no
        /// extra colours are checked.
        /// </summary>
        protected void ReplaceColorViewModel_OnIsCheckedChange(object? sender, EventArgs e)
        {
            UpdateColorsCheckedAggregation();
            RaisePropertyChangedMvvmLight(nameof(IsTextChecked));
            RaisePropertyChangedMvvmLight(nameof(IsFillChecked));
            RaisePropertyChangedMvvmLight(nameof(IsOutlineChecked));
            RaisePropertyChangedMvvmLight(nameof(CanApplyToThemeColorsTints));

            if (!CanExecute)
            {
                _shouldIncludeIdenticalColors = false;
                RaisePropertyChangedMvvmLight(nameof(ShouldIncludeIdenticalColors));
            }

            RaisePropertyChangedMvvmLight(nameof(CanExecute));
        }

        #endregion

        #endregion

        #region Public properties

        #region From slide to slide
        /// <summary>
        /// Uses the first slide's SlideNumber rather than the literal 1, so a presentation whose
        /// numbering starts elsewhere gets a matching lower bound.
        /// </summary>
        public int SlideMin => ConstantsPpt.Instance.Application.ActivePresentation.Slides[1].SlideNumber;
        /// <summary>
        /// Number of the last slide, reached through the 1-based Slides collection at index Count.
        /// </summary>
        public int SlideMax => ConstantsPpt.Instance.Application.ActivePresentation
            .Slides[ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count].SlideNumber;

        /// <summary>
        /// Changing the range bound can change IsFromSlideToSlideConsistent, hence the CanExecute
        /// notification.
        /// </summary>
        public int CurrentSlideMin
        {
            get => _currentSlideMin;
            set
            {
                SetProperty(ref _currentSlideMin, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        /// <summary>
        /// Fixed at construction; slides added while the dialog is open are not counted.
        /// </summary>
        public int SlidesCount { get; }

        /// <summary>
        /// Same rule as CurrentSlideMin: a change can make the range inconsistent, so CanExecute is
        /// re-raised.
        /// </summary>
        public int CurrentSlideMax
        {
            get => _currentSlideMax;
            set
            {
                SetProperty(ref _currentSlideMax, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        /// <summary>
        /// Delegates the range check to the helper, which receives this view model through
        /// IFromSlideToSlide.
        /// </summary>
        public bool IsFromSlideToSlideConsistent => _fromSlideToSlideHelper.IsFromSlideToSlideConsistent(this);

        /// <summary>
        /// OK is enabled only when at least one colour is checked, at least one scan source and one
        /// replace target is on, and the range is consistent. Example: two colours checked but
        /// text, fill and outline targets all off gives false.
        /// </summary>
        public bool CanExecute => _colorsCheckedAggregation.Count > 0 &&
                                  (TakeColorsFromText || TakeColorsFromFill || TakeColorsFromOutline) &&
                                  (IsTextChecked || IsFillChecked || IsOutlineChecked) && IsFromSlideToSlideConsistent;
        #endregion

        #region Colors used

        /// <summary>
        /// Counts merged colours, not occurrences.
        /// </summary>
        public int UsedColorsCount => _usedColors.Count;

        /// <summary>
        /// Stores the flag and refilters; the filter itself tests only ColorsFromCurrentSlide.
        /// </summary>
        public bool ColorsFromAllSlides
        {
            get => _colorsFromAllSlides;
            set
            {
                SetProperty(ref _colorsFromAllSlides, value);
                UpdateColorsUsed();
            }
        }

        /// <summary>
        /// The first time this is cleared, every slide is scanned under a cancellable progress
        /// dialog and the result replaces _usedColors. The flag is then set even if the scan was
        /// cancelled, so a partial result stays and no rescan follows. Each change ends with a
        /// refilter.
        /// </summary>
        public bool ColorsFromCurrentSlide
        {
            get => _colorsFromCurrentSlide;
            set
            {
                SetProperty(ref _colorsFromCurrentSlide, value);

                if (!_isGetColorsUsedFullyInitialized && !value)
                {
                    // cancellationToken
                    using var cts = new CancellationTokenSource();

                    ProgressManager.Show(
                        Translations.MESSAGE_BOX_TITLE_PLEASE_WAIT_UNTIL_ALL_COLORS_IN_THE_PRESENTATION_ARE_FOUND,
                        Translations.MESSAGE_BOX_TEXT_PLEASE_WAIT_UNTIL_ALL_COLORS_IN_THE_PRESENTATION_ARE_FOUND,
                        250, cts);
                    // The finally block closes the progress dialog even when the scan throws,
                    // before the exception leaves the setter.
                    try
                    {
                        // Slides are scanned by 1-based index from 1 to the current count.
                        _usedColors = GetColorsUsed(1, ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count,
                            cts.Token);
                    }
                    finally
                    {
                        ProgressManager.Close();
                    }

                    _isGetColorsUsedFullyInitialized = true;
                }

                UpdateColorsUsed();
            }
        }

        /// <summary>
        /// Each source toggle refilters the shown colours and re-raises CanExecute, which requires
        /// at least one source.
        /// </summary>
        public bool TakeColorsFromText
        {
            get => _takeColorsFromText;
            set
            {
                SetProperty(ref _takeColorsFromText, value);
                UpdateColorsUsed();
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        /// <summary>
        /// Same as TakeColorsFromText, for fill colours.
        /// </summary>
        public bool TakeColorsFromFill
        {
            get => _takeColorsFromFill;
            set
            {
                SetProperty(ref _takeColorsFromFill, value);
                UpdateColorsUsed();
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        /// <summary>
        /// Same as TakeColorsFromText, for outline colours.
        /// </summary>
        public bool TakeColorsFromOutline
        {
            get => _takeColorsFromOutline;
            set
            {
                SetProperty(ref _takeColorsFromOutline, value);
                UpdateColorsUsed();
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        #endregion

        #region Colors themes

        public int PaletteThemesCount { get; }
        /// <summary>
        /// Created once in the constructor with the theme palette and the event delegate;
        /// UpdateColorsUsed enables its entries.
        /// </summary>
        public ReplaceColorPaletteViewModel ThemePaletteColors { get; }

        #endregion


        #region colors not from the palette
        /// <summary>
        /// Null until UpdateColorsUsed first assigns it; the setter is private so only that method
        /// replaces the collection.
        /// </summary>
        public ObservableCollection<PptColorViewModel>? UsedNotThemeColors
        {
            get => _usedNotThemeColors; private set => _usedNotThemeColors = value;
        }

        [AllowNull]
        private ObservableCollection<PptColorViewModel> _usedNotThemeColors;
        /// <summary>
        /// The property pattern yields false for both null and empty.
        /// </summary>
        public bool HasNotThemeColors => UsedNotThemeColors is { Count: > 0 };

        #endregion

        #region Register colors from colorViewModel
        /// <summary>
        /// The checked set has two modes. When tints apply to theme colours, each checked palette
        /// column contributes all of its colours. Otherwise the checked palette row colours and
        /// checked non-theme colours are combined, and similar colours are optionally added. The
        /// second mode reads UsedNotThemeColors, which UpdateColorsUsed assigns before calling
        /// this.
        /// </summary>
        private void UpdateColorsCheckedAggregation()
        {
            if (ThemePaletteColors.ShouldApplyToThemeColorsTints)
            {
                // A checked column adds every colour in it, checked or not, which lets one click
                // cover a theme colour's whole column.
                _colorsCheckedAggregation = ThemePaletteColors.ColumnColors.Where(c => c.IsChecked).SelectMany(c => c.Colors).ToList();
            }
            else
            {
                _colorsCheckedAggregation = ThemePaletteColors.RowColors.Where(u => u.IsChecked).ToList();
                _colorsCheckedAggregation.AddRange(UsedNotThemeColors.Where(u => u.IsChecked));
                IncludeIdenticalColors();
            }
        }
        #endregion

        #region Checkbox

        /// <summary>
        /// These replace-target setters raise only their own change; the OnIsCheckedChange handler
        /// re-raises them together with CanExecute. ReplaceColors reads the backing fields.
        /// </summary>
        public bool IsTextChecked
        {
            get => _isTextChecked;
            set => SetProperty(ref _isTextChecked, value);
        }

        public bool IsFillChecked
        {
            get => _isFillChecked;
            set => SetProperty(ref _isFillChecked, value);
        }

        public bool IsOutlineChecked
        {
            get => _isOutlineChecked;
            set => SetProperty(ref _isOutlineChecked, value);
        }

        #endregion
        #region Colors selection

        /// <summary>
        /// Text form of NewColor, as produced by PuColor.ToString.
        /// </summary>
        public string NewHexaColor => NewColor.ToString();

        /// <summary>
        /// Dependent RGB and hex bindings are notified only when SetProperty reports an actual
        /// change.
        /// </summary>
        public PuColor NewColor
        {
            get => _newColor;
            set
            {
                if (SetProperty(ref _newColor, value))
                {
                    RaisePropertyChangedMvvmLight(nameof(NewHexaColor));
                    RaisePropertyChangedMvvmLight(nameof(NewColorR));
                    RaisePropertyChangedMvvmLight(nameof(NewColorG));
                    RaisePropertyChangedMvvmLight(nameof(NewColorB));
                }
            }
        }

        /// <summary>
        /// Rebuilds the colour from the new red and the current green and blue, going through
        /// NewColor so every binding updates. Example: from (10,20,30), setting 200 here gives
        /// (200,20,30).
        /// </summary>
        public byte NewColorR
        {
            get => NewColor.Color.R;
            set => NewColor = PuColor.CreateFromRgb(value, NewColor.Color.G, NewColor.Color.B);
        }

        /// <summary>
        /// Same as NewColorR, for the green channel.
        /// </summary>
        public byte NewColorG
        {
            get => NewColor.Color.G;
            set => NewColor = PuColor.CreateFromRgb(NewColor.Color.R, value, NewColor.Color.B);
        }
        /// <summary>
        /// Same as NewColorR, for the blue channel.
        /// </summary>
        public byte NewColorB
        {
            get => NewColor.Color.B;
            set => NewColor = PuColor.CreateFromRgb(NewColor.Color.R, NewColor.Color.G, value);
        }
        /// <summary>
        /// Turning it on checks similar colours at once. Turning it off returns early in
        /// IncludeIdenticalColors, so colours it checked earlier stay checked.
        /// </summary>
        public bool ShouldIncludeIdenticalColors
        {
            get => _shouldIncludeIdenticalColors;
            set
            {
                SetProperty(ref _shouldIncludeIdenticalColors, value);
                LogHelper.Information("Should include almost identical colors" + value);
                IncludeIdenticalColors();
            }
        }

        /// <summary>
        /// Tint mode is offered only when the palette reports colours in use.
        /// </summary>
        public bool CanApplyToThemeColorsTints => ThemePaletteColors.HasColorsInUse;

        #endregion

        #endregion

        #region Commands

        /// <summary>
        /// Toggles a used colour only when its checkbox is shown; a null parameter disables the
        /// command.
        /// </summary>
        public ICommand UsedColorCommand => _usedColorCommand ??= RelayCommandFactory.CreateRelayCommand<PptColorViewModel>(
            puColor =>
            {
                if (puColor.IsCheckBoxVisible)
                {
                    puColor.IsChecked = !puColor.IsChecked;
                }
            }, puColor => puColor is not null);

        /// <summary>
        /// Theme colours toggle unconditionally; only a null parameter disables the command.
        /// </summary>
        public ICommand UsedThemeColorCommand => _usedThemeColorCommand ??= RelayCommandFactory.CreateRelayCommand<PptThemeColorViewModel>(
            puColor =>
            {
                puColor.IsChecked = !puColor.IsChecked;
            }, puColor => puColor is not null);

        /// <summary>
        /// Opens the colour picker on a white background style; a null result leaves NewColor
        /// unchanged.
        /// </summary>
        public ICommand NewColorCommand => _newColorCommand ??= RelayCommandFactory.CreateRelayCommand(() =>
        {
            var newColor = _colorProvider.SelectColor(true, ColorBackgroundStyle.WhiteBackground);
            if (newColor is not null)
            {
                NewColor = newColor;
            }
        });

        /// <summary>
        /// Runs ReplaceColors under a progress titled with the replace label, then invokes Close if
        /// anyone has subscribed.
        /// </summary>
        public ICommand OkCommand => _okCommand ??= RelayCommandFactory.CreateRelayCommand(() =>
        {
            LogHelper.Information("Replacing color");
            ProgressManager.Start(Translations.REPLACE_COLOR_PROPER_CASE, ReplaceColors);
            Close?.Invoke();
        });

        #endregion

        #region Private methods

        #region Checkboxes

        /// <summary>
        /// The reference is the first checked colour in the aggregation; only it is compared. Every
        /// unchecked colour in _usedColors that PuColor.AreSimilarColors matches gets checked,
        /// including colours hidden by the current filters.
        /// </summary>
        private void IncludeIdenticalColors()
        {
            if (!ShouldIncludeIdenticalColors) return;

            var referenceColor = _colorsCheckedAggregation.FirstOrDefault(u => u.IsChecked)?.PuColor;
            if (referenceColor is null) return;

            var identicalColors = _usedColors.Where(colorVm => !colorVm.IsChecked)
                .Where(colorVm => PuColor.AreSimilarColors(referenceColor, colorVm.PuColor));
            foreach (var color in identicalColors)
            {
                color.IsChecked = true;
            }
        }

        #endregion

        /// <summary>
        /// Walks slides startSlideIndex to endSlideIndex inclusive, 1-based, and sends each shape
        /// through both the group path and the non-group path; each path returns at once for the
        /// wrong kind. A failure on a slide warns for that slide and moves on. Cancellation stops
        /// the loops and returns what was found so far, merged the same way.
        /// </summary>
        private List<PptColorViewModel> GetColorsUsed(int startSlideIndex, int endSlideIndex,
                                                      CancellationToken token)
        {
            var tmpColors = new List<PptColorViewModel>();

            for (var i = startSlideIndex; i <= endSlideIndex; i++)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }
                try
                {
                    var slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[i];
                    for (var j = 1; j <= slide.Shapes.Count; j++)
                    {
                        if (token.IsCancellationRequested)
                        {
                            break;
                        }

                        // Each COM shape is wrapped so the helper methods can use the shared undo
                        // service and colour manager.
                        var shape = new PptShape(slide.Shapes[j], _undoService, _colorManager);
                        TryGetColorsUsedInGroup(tmpColors, shape, i, token);
                        TrySetColorsUsedInShape(tmpColors, shape, i, token);
                    }
                }
                catch (Exception e)
                {
                    _allSlideCheckerHelper.GetWarnNotification(Translations.REPLACE_COLOR, i);
                    LogHelper.Error(e);
                }
            }

            // Merges one entry per occurrence into one entry per colour. Example: red as text on
            // slide 2 and as fill on slide 5 becomes a single entry with the text and fill flags
            // set and slide indices 2 and 5.
            var colors = new List<PptColorViewModel>();
            var comparer = new PuColorComparer();
            foreach (var color in tmpColors)
            {
                // Membership is tested with PuColorComparer, while the entry to merge into is
                // found with Equals.
                if (!colors.Select(cvm => cvm.PuColor).Contains(color.PuColor, comparer))
                {
                    colors.Add(color);
                    continue;
                }
                var colorVm = colors.Find(c => c.PuColor.Equals(color.PuColor));
                if (color.CanTextBeChecked) colorVm.CanTextBeChecked = true;
                if (color.CanFillBeChecked) colorVm.CanFillBeChecked = true;
                if (color.CanOutlineBeChecked) colorVm.CanOutlineBeChecked = true;
                foreach (var slideIndex in color.SlideIndex)
                {
                    colorVm.SlideIndex.Add(slideIndex);
                }
            }
            return colors;
        }

        #region By Shape type
        /// <summary>
        /// Groups are skipped here because TryGetColorsUsedInGroup visits their members. For a
        /// chart, the shape-level text, fill and outline are gathered twice; the later merge
        /// collapses the duplicates. Any exception logs the shape name, warns for the slide and
        /// drops the rest of that shape's steps.
        /// </summary>
        private void TrySetColorsUsedInShape(List<PptColorViewModel> tmpColors, PptShape shape, int slideIndex,
                                             CancellationToken token)
        {
            if (shape.IsGroup())
            {
                return;
            }

            try
            {
                TrySetColorsUsedInTable(tmpColors, shape, slideIndex, token);
                TrySetColorsUsedInCharts(tmpColors, shape, slideIndex, token);

                TrySetTextUsedColors(tmpColors, shape, slideIndex, token);
                TrySetFillUsedColors(tmpColors, shape, slideIndex, token);
                TrySetOutlineUsedColors(tmpColors, shape, slideIndex, token);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "Error getting the color in the shape: " + shape.Name);
                _allSlideCheckerHelper.GetWarnNotification(Translations.REPLACE_COLOR, slideIndex);
            }
        }
        /// <summary>
        /// Each group member goes through both methods, so nested groups are walked to any depth.
        /// </summary>
        private void TryGetColorsUsedInGroup(List<PptColorViewModel> colors, PptShape shape, int slideIndex,
                                             CancellationToken token)
        {
            if (!shape.IsGroup())
            {
                return;
            }

            foreach (var item in shape.GroupItems)
            {
                if (token.IsCancellationRequested)
                {
                    return;
                }

                TrySetColorsUsedInShape(colors, item, slideIndex, token);
                TryGetColorsUsedInGroup(colors, item, slideIndex, token);
            }
        }

        /// <summary>
        /// Collects every cell's text colours and its fill fore colour, stopping between cells on
        /// cancellation.
        /// </summary>
        private void TrySetColorsUsedInTable(List<PptColorViewModel> colors, PptShape shape, int slideIndex,
                                             CancellationToken token)
        {
            if (!shape.IsTable())
            {
                return;
            }

            foreach (var cell in shape.Table.Cells)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }

                TrySetTextUsedColors(colors, cell, slideIndex, token);
                TrySetFillUsedColors(colors, cell.FillForeColor, slideIndex, token);
            }
        }

        /// <summary>
        /// Gathers the chart shape's own colours, then the four axis combinations, then title,
        /// legend and series. Legend reads are wrapped so that a failure skips only that part
        /// instead of the whole chart.
        /// </summary>
        private void TrySetColorsUsedInCharts(List<PptColorViewModel> colors, PptShape shape, int slideIndex,
                                              CancellationToken token)
        {
            if (!shape.IsChart())
            {
                return;
            }

            if (token.IsCancellationRequested)
            {
                return;
            }

            TrySetTextUsedColors(colors, shape, slideIndex, token);
            TrySetFillUsedColors(colors, shape, slideIndex, token);
            TrySetOutlineUsedColors(colors, shape, slideIndex, token);
            // Each of these four calls also collects tick-label and line colours for all four
            // axes, so those colours are added repeatedly and merged later.
            SetColorUsedInChartAxes(shape, XlAxisType.xlCategory, XlAxisGroup.xlPrimary, colors, slideIndex, token);
            SetColorUsedInChartAxes(shape, XlAxisType.xlValue, XlAxisGroup.xlPrimary, colors, slideIndex, token);
            SetColorUsedInChartAxes(shape, XlAxisType.xlCategory, XlAxisGroup.xlSecondary, colors, slideIndex, token);
            SetColorUsedInChartAxes(shape, XlAxisType.xlValue, XlAxisGroup.xlSecondary, colors, slideIndex, token);

            // Title
            if (shape.Chart.HasTitle)
            {
                // Title text colour is taken with its brightness and tint, and only when the fill
                // is visible and its RGB can be read.
                var fillFormat = shape.Chart.ChartTitle.Format.TextFrame2.TextRange.Font.Fill;
                if (CanChangeColor(fillFormat, fillFormat.ForeColor))
                {
                    var color = PuColor.CreateFromWin32(fillFormat.ForeColor.RGB, fillFormat.ForeColor.Brightness,
                        fillFormat.ForeColor.TintAndShade);
                    TrySetTextUsedColors(colors, color, slideIndex, token);
                }

                var lineFormat = shape.Chart.ChartTitle.Format.Line;
                if (CanChangeColor(lineFormat, lineFormat.ForeColor))
                {
                    var color = PuColor.CreateFromWin32(lineFormat.ForeColor.RGB, lineFormat.ForeColor.Brightness,
                        lineFormat.ForeColor.TintAndShade);
                    TrySetOutlineUsedColors(colors, color, slideIndex, token);
                }
            }

            // Legend
            if (shape.Chart.HasLegend)
            {
                try
                {
                    // Legend font colour is taken as a plain Win32 colour, without brightness or
                    // tint.
                    PuColor color = PuColor.CreateFromWin32(shape.Chart.Legend.Font.Color);
                    TrySetTextUsedColors(colors, color, slideIndex, token);
                }
                catch (Exception)
                {
                    // ignored
                }

                try
                {
                    // Legend border colour is read only when its line style passes the ChartBorder
                    // check.
                    if (CanChangeColor(shape.Chart.Legend.Border))
                    {
                        PuColor color = PuColor.CreateFromWin32(shape.Chart.Legend.Border.Color);
                        TrySetOutlineUsedColors(colors, color, slideIndex, token);
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            // Series
            int count = shape.Chart.SeriesCollection().Count;
            // SeriesCollection is 1-based, so the loop runs from 1 to count inclusive.
            for (var i = 1; i <= count; i++)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }

                var series = (Series)shape.Chart.SeriesCollection(i);
                var hasDataLabels = false;
                // A failing HasDataLabels read is swallowed and counts as no labels, so the
                // series' line and fill are still collected.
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
                    // Passing Type.Missing returns the whole label collection; each label is then
                    // fetched by its 1-based index.
                    var dataLabels = (DataLabels)series.DataLabels(Type.Missing);
                    for (int p = 1; p <= dataLabels.Count; p++)
                    {
                        if (token.IsCancellationRequested)
                        {
                            break;
                        }

                        var dataLabel = (DataLabel)series.DataLabels(p);
                        // Text and line colours of each label are guarded separately, so one
                        // unreadable part does not skip the other.
                        try
                        {
                            var fillFormat = dataLabel.Format.TextFrame2.TextRange.Font.Fill;
                            if (CanChangeColor(fillFormat, fillFormat.ForeColor))
                            {
                                var color = PuColor.CreateFromWin32(fillFormat.ForeColor.RGB,
                                    fillFormat.ForeColor.Brightness, fillFormat.ForeColor.TintAndShade);
                                TrySetTextUsedColors(colors, color, slideIndex, token);
                            }
                        }
                        catch (Exception)
                        {
                            // ignored
                        }

                        try
                        {
                            var lineFormat = dataLabel.Format.Line;
                            if (CanChangeColor(lineFormat, lineFormat.ForeColor))
                            {
                                var color = PuColor.CreateFromWin32(lineFormat.ForeColor.RGB,
                                    lineFormat.ForeColor.Brightness, lineFormat.ForeColor.TintAndShade);
                                TrySetOutlineUsedColors(colors, color, slideIndex, token);
                            }
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                    }
                }

                // Series line colour counts as outline.
                var seriesLineFormat = series.Format.Line;
                if (CanChangeColor(seriesLineFormat, seriesLineFormat.ForeColor))
                {
                    var color = PuColor.CreateFromWin32(seriesLineFormat.ForeColor.RGB, seriesLineFormat.ForeColor.Brightness,
                        seriesLineFormat.ForeColor.TintAndShade);
                    TrySetOutlineUsedColors(colors, color, slideIndex, token);
                }

                // The invert colour for negative values is collected only when inversion is on,
                // and counts as fill.
                if (series.InvertIfNegative)
                {
                    var color = PuColor.CreateFromWin32(series.InvertColor);
                    TrySetFillUsedColors(colors, color, slideIndex, token);
                }

                var seriesFillFormat = series.Format.Fill;
                if (CanChangeColor(seriesFillFormat, seriesFillFormat.ForeColor))
                {
                    var color = PuColor.CreateFromWin32(seriesFillFormat.ForeColor.RGB, seriesFillFormat.ForeColor.Brightness,
                        seriesFillFormat.ForeColor.TintAndShade);
                    TrySetFillUsedColors(colors, color, slideIndex, token);
                }

                // Both marker colours count as fill.
                if (series.HasMarkers())
                {
                    var markerForegroundColor = PuColor.CreateFromWin32(series.MarkerForegroundColor);
                    TrySetFillUsedColors(colors, markerForegroundColor, slideIndex, token);
                    var markerBackgroundColor = PuColor.CreateFromWin32(series.MarkerBackgroundColor);
                    TrySetFillUsedColors(colors, markerBackgroundColor, slideIndex, token);
                }
            }
        }

        /// <summary>
        /// Adds the axis title's text and line colours and the axis line colour when the axis
        /// exists. It then scans all four axes for line and tick-label colours, whatever axis this
        /// call was made for.
        /// </summary>
        private void SetColorUsedInChartAxes(PptShape shape, XlAxisType xlAxisType, XlAxisGroup xlAxisGroup,
                                             List<PptColorViewModel> colors, int slideIndex, CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }

            if (!shape.Chart.HasAxis(xlAxisType.ToPuEnum(), xlAxisGroup.ToPuEnum()))
            {
                return;
            }

            var axis = shape.Chart.GetAxis(xlAxisType.ToPuEnum(), xlAxisGroup.ToPuEnum());
            //Title
            if (axis.HasTitle)
            {
                // AxisTitleText is passed to the TextRange2 overload, which returns on null.
                TrySetTextUsedColors(colors, axis.AxisTitleText, slideIndex, token);

                var color = axis.AxisTitleLineForeColor;
                TrySetOutlineUsedColors(colors, color, slideIndex, token);
            }

            // color used in axis
            var colorAxisLine = axis.LineForeColor;
            TrySetOutlineUsedColors(colors, colorAxisLine, slideIndex, token);

            //color used in axis labels
            TrySetColorsChartAxes(colors, shape, slideIndex, XlAxisType.xlCategory,
                XlAxisGroup.xlPrimary, token);
            TrySetColorsChartAxes(colors, shape, slideIndex, XlAxisType.xlValue,
                XlAxisGroup.xlPrimary, token);
            TrySetColorsChartAxes(colors, shape, slideIndex, XlAxisType.xlCategory,
                XlAxisGroup.xlSecondary, token);
            TrySetColorsChartAxes(colors, shape, slideIndex, XlAxisType.xlValue,
                XlAxisGroup.xlSecondary, token);
        }

        /// <summary>
        /// Line colour is read only when the axis allows it; a failed tick-label font read is
        /// swallowed so the line colour already added remains.
        /// </summary>
        private void TrySetColorsChartAxes(List<PptColorViewModel> colors, PptShape shape,
                                           int slideIndex, XlAxisType xlAxisType,
                                           XlAxisGroup xlAxisGroup, CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }

            if (!shape.Chart.HasAxis(xlAxisType.ToPuEnum(), xlAxisGroup.ToPuEnum()))
            {
                return;
            }

            var axis = shape.Chart.GetAxis(xlAxisType.ToPuEnum(), xlAxisGroup.ToPuEnum());
            if (axis.CanChangeLineForeColor())
            {
                var color = axis.LineForeColor;
                TrySetOutlineUsedColors(colors, color, slideIndex, token);
            }

            try
            {
                var color = axis.TickLabelsFontColor;
                TrySetTextUsedColors(colors, color, slideIndex, token);
            }
            catch (Exception)
            {
                // ignored
            }
        }


        #endregion

        #region By used part

        /// <summary>
        /// Non-text shapes add nothing; text shapes pass their runs to the TextRange2 overload.
        /// </summary>
        private void TrySetTextUsedColors(List<PptColorViewModel> colors, IMinimalShape shape, int slideIndex,
                                          CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }

            if (shape.HasText())
            {
                TrySetTextUsedColors(colors, shape.Runs2(), slideIndex, token);
            }
        }

        /// <summary>
        /// Iterates formatting runs. A gradient run adds one text colour per stop whose RGB can be
        /// read; any other run adds its fore colour. Runs whose fill is hidden or unreadable are
        /// skipped.
        /// </summary>
        private void TrySetTextUsedColors(List<PptColorViewModel> colors, Microsoft.Office.Core.TextRange2 textRange,
                                          int slideIndex, CancellationToken token)
        {
            if (token.IsCancellationRequested || textRange == null)
            {
                return;
            }

            foreach (Microsoft.Office.Core.TextRange2 item in textRange.Runs())
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }

                if (CanChangeShapeTextColor(item))
                {
                    if (item.Font.Fill.Type == Microsoft.Office.Core.MsoFillType.msoFillGradient)
                    {
                        foreach (Microsoft.Office.Core.GradientStop fillGradientStop in
                                 item.Font.Fill.GradientStops.Cast<Microsoft.Office.Core.GradientStop>()
                                     .Where(fillGradientStop => fillGradientStop.Color.CanGetRgb()))
                        {
                            if (token.IsCancellationRequested)
                            {
                                break;
                            }

                            var color = PuColor.CreateFromWin32(fillGradientStop.Color.RGB,
                                fillGradientStop.Color.Brightness, fillGradientStop.Color.TintAndShade);
                            TrySetTextUsedColors(colors, color, slideIndex, token);
                        }
                    }
                    else
                    {
                        var color = PuColor.CreateFromWin32(item.Font.Fill.ForeColor.RGB,
                            item.Font.Fill.ForeColor.Brightness, item.Font.Fill.ForeColor.TintAndShade);
                        TrySetTextUsedColors(colors, color, slideIndex, token);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one entry per occurrence, tagged as text and with the theme colour type looked up
        /// from the colour manager; GetColorsUsed merges them later.
        /// </summary>
        private void TrySetTextUsedColors(List<PptColorViewModel> colors, PuColor color, int slideIndex,
                                          CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }

            var colorViewModel =
                new PptColorViewModel(color, slideIndex, OnIsCheckedChange,
                        _colorManager.GetThemeColorType(color))
                    { CanTextBeChecked = true };
            colors.Add(colorViewModel);
        }

        /// <summary>
        /// Skipped when the shape has no fill or its fore colour cannot be read. Gradients add each
        /// readable stop through 1-based indices, and other fills add the fore colour.
        /// </summary>
        private void TrySetFillUsedColors(List<PptColorViewModel> colors, PptShape shape, int slideIndex,
                                          CancellationToken token)
        {
            if (token.IsCancellationRequested || !CanChangeShapeFillColor(shape))
            {
                return;
            }

            if (shape.FillType == Microsoft.Office.Core.MsoFillType.msoFillGradient)
            {
                for (int j = 1; j <= shape.FillFormat.GradientStops.Count; j++)
                {
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }

                    var item = shape.FillFormat.GradientStops[j];
                    if (!item.CanGetRgb())
                        continue;

                    TrySetFillUsedColors(colors, item.Color, slideIndex, token);
                }
            }
            else
            {
                TrySetFillUsedColors(colors, shape.FillForeColor, slideIndex, token);
            }
        }

        /// <summary>
        /// Fill counterpart of the PuColor text overload: one entry per occurrence, flagged for
        /// fill.
        /// </summary>
        private void TrySetFillUsedColors(List<PptColorViewModel> colors, PuColor color, int slideIndex,
                                          CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }

            var colorViewModel =
                new PptColorViewModel(color, slideIndex, OnIsCheckedChange, _colorManager.GetThemeColorType(color))
                    { CanFillBeChecked = true };
            colors.Add(colorViewModel);
        }

        /// <summary>
        /// Adds the line fore colour only when the shape has a line and its RGB can be read.
        /// </summary>
        private void TrySetOutlineUsedColors(List<PptColorViewModel> colors, PptShape shape, int slideIndex,
                                             CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }

            if (CanChangeShapeLineColor(shape))
            {
                TrySetOutlineUsedColors(colors, shape.LineForeColor, slideIndex, token);
            }
        }

        /// <summary>
        /// Outline counterpart of the PuColor text overload: one entry per occurrence, flagged for
        /// outline.
        /// </summary>
        private void TrySetOutlineUsedColors(List<PptColorViewModel> colors, PuColor color, int slideIndex,
                                             CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }

            var colorViewModel =
                new PptColorViewModel(color, slideIndex, OnIsCheckedChange, _colorManager.GetThemeColorType(color))
                    { CanOutlineBeChecked = true };
            colors.Add(colorViewModel);
        }
        #endregion

        #endregion

        #region Replace Color

        /// <summary>
        /// Replaces colours slide by slide over the targeted range, building a CleanElement for
        /// each slide, then reports the results and records the elements changed as feature usage.
        /// An exception anywhere is only logged, and it skips the notification for slides already
        /// handled.
        /// </summary>
        private void ReplaceColors()
        {
            try
            {
                var cleanElements = new List<CleanElement>();
                _fromSlideToSlideHelper.ForeachTargetedSlides(this,
                    (slide, slideIndex) =>
                    {
                        var cleanElement = new CleanElement(slideIndex);
                        // Progress shows the current slide index against the presentation's total
                        // slide count, not against the range size.
                        ProgressManager.Update(string.Format(Translations.REPLACING_COLORS_FROM_SLIDE_X_TO_Y,
                            slideIndex.ToString(), SlidesCount.ToString()));
                        TryReplaceColorsInSlide(slide, cleanElement, _colorsCheckedAggregation);
                        cleanElements.Add(cleanElement);
                    });
                _allSlideCheckerHelper.Notify(Translations.REPLACE_COLOR, cleanElements);
                FeatureUsageHelper.Update("PPT.REPLACE_COLORS.REPLACE",
                    _allSlideCheckerHelper.GetElementsChanged(cleanElements));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        #region Private methods

        /// <summary>
        /// Builds one manager per slide from the replace-target flags, in text, outline, fill
        /// order. It replaces each checked colour in turn, so the aggregation order is the order
        /// applied on the slide.
        /// </summary>
        private void TryReplaceColorsInSlide(Slide slide, CleanElement cleanElement,
                                             List<PptColorViewModel> usedColorsVm)
        {
            var replaceColorManager = new ReplaceColorManager(_isTextChecked, _isOutlineChecked, _isFillChecked,
                _undoService, _colorManager, _allSlideCheckerHelper);
            foreach (PptColorViewModel colorVm in usedColorsVm)
            {
                var newColor = GetNewColor(colorVm);
                replaceColorManager.TryReplaceColorInSlide(slide, cleanElement, colorVm.PuColor, newColor);
            }
        }

        /// <summary>
        /// Returns NewColor unless tint mode is on, NewColor belongs to the white-background theme
        /// palette, and the palette can transpose the replaced colour's theme type and colour onto
        /// NewColor's theme type. Only when all three hold is the transposed colour returned. Each
        /// outcome is traced in the log.
        /// </summary>
        private PuColor GetNewColor(PptColorViewModel colorToReplace)
        {
            var newColor = NewColor;
            if (!ThemePaletteColors.ShouldApplyToThemeColorsTints)
            {
                LogHelper.Trace("Replace color: theme colors tints not applied. Color to apply = " + newColor);
                return newColor;
            }

            var themeType = _colorManager.GetThemePalette(ColorBackgroundStyle.WhiteBackground)
                .IsInTheme(newColor);
            if (themeType == ThemeColorType.None)
            {
                LogHelper.Trace("Replace color: theme colors tints applied but color not in theme. Color to apply = " + newColor);
                return newColor;
            }

            var transposedColor = ThemePaletteColors.GetTransposedThemeColor(colorToReplace.ThemeColorType, colorToReplace.PuColor, themeType);
            if (transposedColor is null)
            {
                LogHelper.Trace("Replace color: theme colors tints applied but transposed color is null. Color to apply = " + newColor);
                return newColor;
            }
            LogHelper.Trace("Replace color: theme colors tints applied. Transposed color to apply = " + transposedColor);
            return transposedColor;
        }
        #endregion

        #region TryGet[Attribute]Color attributes

        /// <summary>
        /// A colour counts only when its fill is visible and its RGB can be read; this overload
        /// takes Office core formats.
        /// </summary>
        private bool CanChangeColor(Microsoft.Office.Core.FillFormat fillFormat,
                                    Microsoft.Office.Core.ColorFormat colorFormat)
        {
            return fillFormat.Visible.IsTrue() &&
                   colorFormat.CanGetRgb();
        }


        /// <summary>
        /// Same test for PowerPoint interop fill and colour formats.
        /// </summary>
        private bool CanChangeColor(Microsoft.Office.Interop.PowerPoint.FillFormat fillFormat,
                                    Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat)
        {
            return fillFormat.Visible.IsTrue() &&
                   colorFormat.CanGetRgb();
        }

        /// <summary>
        /// Same test for a PowerPoint line: visible and readable RGB.
        /// </summary>
        private bool CanChangeColor(Microsoft.Office.Interop.PowerPoint.LineFormat lineFormat,
                                    Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat)
        {
            return lineFormat.Visible.IsTrue() &&
                   colorFormat.CanGetRgb();
        }

        /// <summary>
        /// A text run counts when its font fill is visible and its fore colour RGB can be read.
        /// </summary>
        private bool CanChangeShapeTextColor(Microsoft.Office.Core.TextRange2 textRange)
        {
            return textRange.Font.Fill.Visible.IsTrue() &&
                   textRange.Font.Fill.ForeColor.CanGetRgb();
        }

        /// <summary>
        /// A shape counts when it has a fill whose fore colour RGB can be read.
        /// </summary>
        private bool CanChangeShapeFillColor(IMinimalShape shape)
        {
            return shape.HasFill() &&
                   shape.CanGetFillForeColorRgb();
        }

        /// <summary>
        /// A shape counts when it has a line whose fore colour RGB can be read.
        /// </summary>
        private bool CanChangeShapeLineColor(PptShape shape)
        {
            return shape.HasLine() &&
                   shape.CanGetLineForeColorRgb();
        }

        /// <summary>
        /// Converts the border line style to an integer. A style equal to the no-lines value, or to
        /// -4105, reports false; any other style reports true.
        /// </summary>
        private bool CanChangeColor(ChartBorder chartBorder)
        {
            int lineValue = Convert.ToInt32(chartBorder.LineStyle);
            var noLines = lineValue == -4142;
            return !noLines && lineValue != -4105;
        }
        #endregion

        #endregion
    }
}
