/*
 * Backs a dialog that adds a progress indicator to every slide of the active presentation, or
 * removes such indicators. The user's choices (tool kind, edge position, fill and font colours)
 * are held as bindable properties. ManageProgressTools reads these choices inside one undo
 * transaction and branches either to RemoveProgressTools or to InsertProgressTool. Both inserters
 * first clear existing tools silently, then walk slides 1 to Count and size each shape by the
 * slide's index, so the last slide shows a full bar or a full circle. Every inserted shape carries
 * a tag, which is how RemoveProgressTools finds it again.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using System;
using System.Drawing;
using System.Windows.Input;

using Microsoft.Office.Core;

using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Colors;

using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Tools;

using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Scientific;
using ZaltaVan.ViewModels.Common;

using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;

using GalaSoft.MvvmLight;

using Microsoft.Office.Interop.PowerPoint;

using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.Tools
{
    ///<summary>
    /// Class ManageProgressToolsViewModel. Implements the <see cref="MainViewModel" />
    ///</summary>
    ///<seealso cref="MainViewModel" />
    public class ManageProgressToolsViewModel : MainViewModel, IFontColor, IFillColor
    {
        #region Fields

        /// <summary>
        /// _colorProvider, _notificationManager and _undoService are assigned only after the
        /// design-mode return in the constructor, so they stay null in the designer.
        /// </summary>
        private readonly IOfficeColorProvider _colorProvider;
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// _shapeHelper locates tagged shapes during removal and _slideHelper creates shapes during
        /// insertion; both are set before the design-mode check.
        /// </summary>
        private readonly IShapeHelper _shapeHelper;
        private readonly ISlideHelper _slideHelper;

        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Command backing fields are filled on the first property read and reused afterwards.
        /// </summary>
        private ICommand fillColorCommand;
        private ICommand fontColorCommand;

        /// <summary>
        /// The three tool-kind flags are independent booleans and no setter clears the others.
        /// ManageProgressTools therefore checks removal first, and InsertProgressTool checks the
        /// bar before the pie.
        /// </summary>
        private bool _isNewProgressBarChecked;
        private bool _isNewProgressPieChecked;
        private bool _isRemoveProgressToolsChecked;

        private int _percentage;

        /// <summary>
        /// Position flags are also independent; InsertProgressTool resolves overlaps in the order
        /// Bottom, Top, Left, Right.
        /// </summary>
        private bool _isLeftPositionChecked;
        private bool _isRightPositionChecked;
        private bool _isTopPositionChecked;
        private bool _isBottomPositionChecked;

        private bool _isProgressToolsColorsEnabled;

        private string _progressBarPreviewText;

        /// <summary>
        /// The fill colour paints the bar body, the pie wedge and its outline. The font colour
        /// paints the bar label and the pie's background ring outline.
        /// </summary>
        private PuColor _fillColor = PuColor.CreateFromGdi(Color.DarkGray);

        private PuColor _fontColor = PuColor.CreateFromGdi(Color.LightGray);

        #endregion

        #region Constructors

        ///<summary>Initializes a new instance of the <see cref="ManageProgressToolsViewModel" /> class.</summary>
        internal ManageProgressToolsViewModel(IOfficeUndoService undoService, IOfficeColorProvider colorProvider,
            INotificationManager notificationManager, ISlideHelper slideHelper, IShapeHelper shapeHelper)
        {
            _slideHelper = slideHelper;
            _shapeHelper = shapeHelper;
            // In the designer the view model keeps its field defaults and never gets undo, colour
            // or notification services.
            if (IsInDesignMode)
                return;

            // The chained assignment writes the fields directly, so no change notifications are
            // raised during construction.
            _isNewProgressBarChecked = _isProgressToolsColorsEnabled = true;
            _isBottomPositionChecked = true;
            // Percentage is set through its property, so this assignment does raise a change
            // notification.
            Percentage = PseudoRng.GetRandom(100, 20);

            _undoService = undoService;
            _colorProvider = colorProvider;
            _notificationManager = notificationManager;
        }

        #endregion

        #region Properties

        public bool IsNewProgressBarChecked
        {
            get { return _isNewProgressBarChecked; }
            set
            {
                // SetProperty stores the value first, so the check below sees the new state.
                // Unchecking the bar leaves the colour controls as they were.
                SetProperty(ref _isNewProgressBarChecked, value);
                if (_isNewProgressBarChecked)
                {
                    IsProgressToolsColorsEnabled = true;
                }

                // TextFontColor is computed from this flag, so its bindings must be told to
                // refresh whenever the flag is set.
                RaisePropertyChangedMvvmLight(nameof(TextFontColor));
            }
        }

        public bool IsNewProgressPieChecked
        {
            get { return _isNewProgressPieChecked; }
            set
            {
                SetProperty(ref _isNewProgressPieChecked, value);
                if (_isNewProgressPieChecked)
                {
                    // Choosing the pie re-enables the colour controls that a Remove selection
                    // turned off.
                    IsProgressToolsColorsEnabled = true;
                }
            }
        }

        public bool IsRemoveProgressToolsChecked
        {
            get { return _isRemoveProgressToolsChecked; }
            set
            {
                SetProperty(ref _isRemoveProgressToolsChecked, value);
                if (_isRemoveProgressToolsChecked)
                {
                    // Removal uses no colours, so the colour controls are disabled while it is
                    // selected.
                    IsProgressToolsColorsEnabled = false;
                }
            }
        }

        public PuColor TextFontColor
        {
            // The text is black while the bar is selected and gray otherwise, for example when the
            // pie or Remove is chosen.
            get { return !_isNewProgressBarChecked ? PuColor.CreateFromGdi(Color.Gray) : PuColor.CreateFromGdi(Color.Black); }
        }

        public string TextFontHtmlColor
        {
            get { return TextFontColor.ToString(); }
        }

        public int Percentage
        {
            get { return _percentage; }
            set { SetProperty(ref _percentage, value); }
        }

        public bool IsLeftPositionChecked
        {
            get { return _isLeftPositionChecked; }
            set { SetProperty(ref _isLeftPositionChecked, value); }
        }

        public bool IsRightPositionChecked
        {
            get { return _isRightPositionChecked; }
            set { SetProperty(ref _isRightPositionChecked, value); }
        }

        public bool IsTopPositionChecked
        {
            get { return _isTopPositionChecked; }
            set { SetProperty(ref _isTopPositionChecked, value); }
        }

        public bool IsBottomPositionChecked
        {
            get { return _isBottomPositionChecked; }
            set { SetProperty(ref _isBottomPositionChecked, value); }
        }

        public bool IsProgressToolsColorsEnabled
        {
            get { return _isProgressToolsColorsEnabled; }
            set { SetProperty(ref _isProgressToolsColorsEnabled, value); }
        }

        public string ProgressBarPreviewText
        {
            get { return _progressBarPreviewText; }
            set { SetProperty(ref _progressBarPreviewText, value); }
        }

        public ICommand FillColorCommand
        {
            get
            {
                // The command is built on the first read and cached in the field. Later reads
                // return the same instance, so bindings always see one command.
                return fillColorCommand ?? (fillColorCommand = RelayCommandFactory.CreateRelayCommand(() =>
                    {
                        var newColor = _colorProvider.SelectColor(true);
                        // A cancelled picker leaves the current colour unchanged.
                        if (newColor != null)
                        {
                            FillColor = newColor;
                        }
                    }
                ));
            }
        }

        public ICommand FontColorCommand
        {
            get
            {
                return fontColorCommand ?? (fontColorCommand = RelayCommandFactory.CreateRelayCommand(() =>
                    {
                        // This uses the same picker call as the fill command, but the result goes
                        // to FontColor.
                        var newColor = _colorProvider.SelectColor(true);
                        if (newColor != null)
                        {
                            FontColor = newColor;
                        }
                    }
                ));
            }
        }

        public PuColor FillColor
        {
            get { return _fillColor; }
            set
            {
                // SetProperty returns true only when the value actually changed, so the derived
                // HTML string is re-announced only on real changes.
                if (SetProperty(ref _fillColor, value))
                    RaisePropertyChanged(nameof(FillColorHtmlColor));
            }
        }

        public string FillColorHtmlColor
        {
            get { return FillColor.ToString(); }
        }

        public PuColor FontColor
        {
            get { return _fontColor; }
            set
            {
                // As with FillColor, the HTML string is refreshed only when the colour really
                // changes.
                if (SetProperty(ref _fontColor, value))
                    RaisePropertyChanged(nameof(FontColorHtmlColor));
            }
        }

        public string FontColorHtmlColor
        {
            get { return FontColor.ToString(); }
        }

        #endregion

        #region Methods

        internal void ManageProgressTools()
        {
            // The undo label is chosen before any work starts. Disposing the transaction at the
            // end of the using block closes it even if insertion or removal throws.
            using (var undoEntriesTransaction = _undoService.GetUndoEntriesTransaction(GetUndoEntry()))
            {
                // State is saved before any shape is touched, so the undo entry covers every
                // change made below.
                _undoService.SaveState();
                if (IsRemoveProgressToolsChecked)
                {
                    LogHelper.Information("Removing progress tools");
                    // Passing true makes the user see whether anything was removed; the inserters
                    // pass false so their preliminary cleanup stays silent.
                    RemoveProgressTools(true);
                }
                else
                {
                    LogHelper.Information("Inserting a progress tool");
                    InsertProgressTool();
                }
            }
        }

        private string GetUndoEntry()
        {
            // The label reads the same flag that ManageProgressTools branches on, so it always
            // names the action actually performed.
            return IsRemoveProgressToolsChecked
                ? Translations.REMOVE_PROGRESS_TOOLS
                : Translations.ADD_PROGRESS_TOOL;
        }

        private void InsertProgressTool()
        {
            if (IsNewProgressBarChecked)
            {
                ProgressToolPosition position;
                // If no position is checked, the method returns before RemoveProgressTools runs,
                // so existing tools stay untouched.
                if (IsBottomPositionChecked)
                    position = ProgressToolPosition.Bottom;
                else if (IsTopPositionChecked)
                    position = ProgressToolPosition.Top;
                else if (IsLeftPositionChecked)
                    position = ProgressToolPosition.Left;
                else if (IsRightPositionChecked)
                    position = ProgressToolPosition.Right;
                else
                    return;

                // The underlying Color values are passed, so later changes to the colour
                // properties do not affect this run.
                InsertProgressBar(_fillColor.Color, _fontColor.Color, position);
            }
            else if (IsNewProgressPieChecked)
            {
                // The pie has a single fixed corner placement and ignores the position flags.
                InsertProgressPie(_fillColor.Color, _fontColor.Color);
            }
        }

        internal void InsertProgressPie(Color fillColor, Color fontColor)
        {
            // Existing tools are cleared first without a notification, so repeated insertions
            // replace earlier ones instead of stacking.
            RemoveProgressTools(false);
            var slideCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;

            var widthOfSlide = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth;
            var heightOfSlide = ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight;

            // These constants serve both as the inset from the right and bottom edges and as the
            // shape size, which places a 25 by 25 point circle flush in the bottom-right corner.
            const float leftOval = 25f;
            const float topOval = 25f;

            // PowerPoint slide collections are 1-based, so the loop runs from 1 to slideCount
            // inclusive.
            for (var sl = 1; sl <= slideCount; sl++)
            {
                var pptSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides2[sl];

                //oval shape
                var oval = _slideHelper.AddShape(
                    pptSlide,
                    MsoAutoShapeType.msoShapeOval,
                    widthOfSlide - leftOval,
                    heightOfSlide - topOval,
                    leftOval,
                    topOval);

                // A white, thinly outlined oval forms the background ring behind the pie wedge.
                oval.FillForeColor = ColorHelper.WhiteColor;
                oval.LineForeColor = PuColor.CreateFromGdi(fontColor);
                oval.LineWeight = 0.25f;
                oval.FillSolid();

                // The pie is added after the oval, so it sits above the oval in z-order with the
                // same bounds.
                var shapeAdd = _slideHelper.AddShape(
                    pptSlide,
                    MsoAutoShapeType.msoShapePie,
                    widthOfSlide - leftOval,
                    heightOfSlide - topOval,
                    leftOval,
                    topOval);
                // The sweep angle grows with the slide index; dividing by a float keeps fractions.
                // For example, with 7 slides, slide 1 gets 51.43 degrees instead of 51, and slide
                // 7 gets 360.
                shapeAdd.Adjustments[2] = sl * 360 / (float)slideCount;
                shapeAdd.FillForeColor = PuColor.CreateFromGdi(fillColor);
                // The wedge is rotated by -90 degrees, turning its start point a quarter-turn
                // counterclockwise.
                shapeAdd.IncrementRotation(-90);

                shapeAdd.LineForeColor = PuColor.CreateFromGdi(fillColor);
                shapeAdd.LineWeight = 0.5f;
                shapeAdd.FillSolid();

                // Every slide receives the same shape names; removal finds shapes by tag, not by
                // these names.
                shapeAdd.Name = @"POWER_USER_PROGRESS_PIE_1";
                shapeAdd.Tags.Add(@"POWER_USER_PROGRESS_PIE_BALL_TAG", @"POWER_USER_PROGRESS_PIE_BALL_TAG");

                oval.Name = @"POWER_USER_PROGRESS_PIE_2";
                oval.Tags.Add(@"POWER_USER_PROGRESS_PIE_OVAL_TAG", @"POWER_USER_PROGRESS_PIE_OVAL_TAG");
            }
        }

        internal void InsertProgressBar(Color fillColor, Color fontColor, ProgressToolPosition progressToolPosition)
        {
            // Existing tools are cleared silently first, just as in InsertProgressPie.
            RemoveProgressTools(false);
            var slideCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;

            for (var sl = 1; sl <= slideCount; sl++)
            {
                var pptSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides2[sl];

                PptShape shapeAdd;
                // Bar length is proportional to the slide index and thickness is fixed at 12
                // points. For example, on a 960 point wide slide in a 4 slide deck, slide 1 gets a
                // 240 point bar and slide 4 a 960 point bar.
                switch (progressToolPosition)
                {
                    case ProgressToolPosition.Bottom:
                        // The bottom bar starts at the left edge with its top 12 points above the
                        // slide bottom, so it sits flush on that edge.
                        shapeAdd = _slideHelper.AddShape(
                            pptSlide,
                            MsoAutoShapeType.msoShapeRectangle,
                            0f,
                            ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight - 12f,
                            sl * ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth / (float)slideCount,
                            12f);
                        break;
                    case ProgressToolPosition.Top:
                        shapeAdd = _slideHelper.AddShape(
                            pptSlide,
                            MsoAutoShapeType.msoShapeRectangle,
                            0f,
                            0f,
                            sl * ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth / (float)slideCount,
                            12f);
                        break;
                    // Vertical bars grow downward from the top edge; the left bar starts at x = 0.
                    case ProgressToolPosition.Left:
                        shapeAdd = _slideHelper.AddShape(
                            pptSlide,
                            MsoAutoShapeType.msoShapeRectangle,
                            0f,
                            0f,
                            12f,
                            sl * ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight / (float)slideCount
                        );
                        break;
                    case ProgressToolPosition.Right:
                        // The right bar is anchored 12 points in from the right edge.
                        shapeAdd = _slideHelper.AddShape(
                            pptSlide,
                            MsoAutoShapeType.msoShapeRectangle,
                            ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - 12f,
                            0f,
                            12f,
                            sl * ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight / (float)slideCount
                        );
                        break;
                    // An unrecognised position returns on the first slide, after the existing
                    // tools were already removed, so nothing is added.
                    default:
                        return;
                }
                shapeAdd.FillForeColor = PuColor.CreateFromGdi(fillColor);
                // The outline is hidden so the bar shows as one solid block of the fill colour.
                shapeAdd.LineVisible = MsoTriState.msoFalse;
                shapeAdd.FillSolid();

                shapeAdd.Name = @"POWER_USER_PROGRESS_BAR";
                shapeAdd.Tags.Add(@"POWER_USER_PROGRESS_BAR_TAG", @"POWER_USER_PROGRESS_BAR_TAG");

                // A 12 point label matches the 12 point bar thickness and is centred vertically by
                // the anchor set below.
                shapeAdd.FontSize = 12;
                // Horizontal bars show their label at the left end; vertical bars centre it.
                if (progressToolPosition == ProgressToolPosition.Bottom ||
                    progressToolPosition == ProgressToolPosition.Top)
                    shapeAdd.ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft;
                else
                    shapeAdd.ParagraphFormatAlignment = PpParagraphAlignment.ppAlignCenter;

                shapeAdd.FontColor = PuColor.CreateFromGdi(fontColor);
                shapeAdd.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;

                // A label is added only once the fraction exceeds 5%. With 30 slides, slide 1
                // (0.033) gets none, while slide 2 (0.067) gets "7%" because Convert.ToInt32
                // rounds 6.67 to 7.
                if ((float)sl / ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count > 0.05)
                {
                    shapeAdd.Text = Convert.ToInt32((float)sl / slideCount * 100).ToString() + @"%";
                }
            }
        }

        internal void RemoveProgressTools(bool notify)
        {
            // found turns true only when a visible matching shape is actually deleted, and it
            // decides which notification is shown.
            var found = false;
            var slideCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            for (var i = 1; i <= slideCount; i++)
            {
                var pptSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[i];
                // Each slide has its own try block: an exception is logged and the loop moves to
                // the next slide. Any lookups remaining on the failing slide are skipped.
                try
                {
                    // Tag name and value are the same string, exactly as the inserters write them
                    // with Tags.Add.
                    var pieBall = _shapeHelper.GetShape(
                        pptSlide.Shapes,
                        @"POWER_USER_PROGRESS_PIE_BALL_TAG",
                        @"POWER_USER_PROGRESS_PIE_BALL_TAG");
                    // Hidden matches are neither deleted nor counted as found.
                    if (pieBall != null && pieBall.IsVisible())
                    {
                        found = true;
                        pieBall.Delete();
                    }

                    var pieOval = _shapeHelper.GetShape(
                        pptSlide.Shapes,
                        @"POWER_USER_PROGRESS_PIE_OVAL_TAG",
                        @"POWER_USER_PROGRESS_PIE_OVAL_TAG");
                    if (pieOval != null && pieOval.IsVisible())
                    {
                        found = true;
                        pieOval.Delete();
                    }

                    var progressBar = _shapeHelper.GetShape(
                        pptSlide.Shapes,
                        @"POWER_USER_PROGRESS_BAR_TAG",
                        @"POWER_USER_PROGRESS_BAR_TAG");
                    if (progressBar != null && progressBar.IsVisible())
                    {
                        found = true;
                        progressBar.Delete();
                    }

                    // delete legacy progress tools
                    var progressBarOld = pptSlide.Shapes.GetShape("ProgressBarBallByPowerUser");
                    // These shapes are looked up by shape name rather than by tag, and follow the
                    // same visibility rule.
                    if (progressBarOld != null && progressBarOld.IsVisible())
                    {
                        found = true;
                        progressBarOld.Delete();
                    }

                    var progressPieOld = pptSlide.Shapes.GetShape("ProgressBarOvalByPowerUser");
                    if (progressPieOld != null && progressPieOld.IsVisible())
                    {
                        found = true;
                        progressPieOld.Delete();
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }

            // Silent callers get no message. Otherwise the user gets either a success or an
            // information notice, each shown for 7 seconds, depending on found.
            if (notify)
                _notificationManager.AddNotification(found ? new Notification(Translations.NOTIFICATION_TEXT_ALL_PROGRESS_TOOLS_HAVE_BEEN_REMOVED_FROM_THE_PRESENTATION,
                    Translations.NOTIFICATION_TITLE_ALL_PROGRESS_TOOLS_HAVE_BEEN_REMOVED_FROM_THE_PRESENTATION, type: NotificationType.Success, seconds: 7) : new Notification(Translations.NOTIFICATION_TEXT_NO_PROGRESS_TOOLS_HAVE_BEEN_FOUND,
                    Translations.NOTIFICATION_TITLE_NO_PROGRESS_TOOLS_HAVE_BEEN_FOUND, type: NotificationType.Information, seconds: 7), true);
        }

        #endregion
    }
}
