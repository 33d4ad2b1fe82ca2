/*
 * Backs the dialog that pastes a previously captured shape format onto PowerPoint shapes.
 * OkCommand runs ApplySmartPainter, which opens one undo transaction and sends either the current
 * selection or every shape on the targeted slide range through ApplyFormatOnShapeImpl. That method
 * filters each shape by the chosen ApplyOption, then calls one writer per checked format group.
 * Each writer changes only values flagged Updated in the captured CopyFormatInformation and
 * reports whether anything changed. Group checkboxes are enabled from what was captured and kept
 * in step with two master checkboxes, and Initialize must run before applying because it sets
 * ApplyOption.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Clean;
using SydaRel.Model.Helpers;
using SydaRel.Model.SmartPainter;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Scientific;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using FeatureUsageHelper = ZaltaVan.Model.FeatureUsages.FeatureUsageHelper;
using PuOfficeComWrapper.Office;
using PptBulletFormat = ZaltaVan.Model.Ppt.PptBulletFormat;
using PptParagraphFormat = ZaltaVan.Model.Ppt.PptParagraphFormat;
using PptShape = PuOfficeComWrapper.Ppt.PptShape;
using PuOfficeComWrapper.Ppt;
using n = PuTranslations.Properties.Translations;
using ZaltaVan.Model.Resources;
using SydaRel.Model.COM;
using ZaltaVan.ViewModels.Interfaces;
using Notification = ZaltaVan.Model.Notifications.Notification;
using ZaltaVan.Model.Interfaces.Services;

// ReSharper disable once CheckNamespace

namespace SydaRel.ViewModels.SmartPainter
{
    // ReSharper disable once UnusedType.Global
    internal class SmartPainterApplyFormatViewModel : MainViewModel, IFromSlideToSlide, IOkCancelCommand, IOkCommand,
        ICancelCommand
    {
        /// <summary>
        /// Reports per-shape failures as warnings and, for slide ranges, the final summary of
        /// changed shapes per slide.
        /// </summary>
        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;
        private readonly IOfficeColorManager _colorManager;

        /// <summary>
        /// Captured source format read by every writer and every Same... test; each captured value
        /// carries an Updated flag that decides whether it is compared or written at all. It is set
        /// only in the constructor.
        /// </summary>
        private readonly CopyFormatInformation _copyFormatInformation;
        /// <summary>
        /// Receives this view model as IFromSlideToSlide to decide which slides are visited and
        /// whether the chosen range is consistent.
        /// </summary>
        private readonly IFromSlideToSlideHelper _fromSlideToSlideHelper;

        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Opens the undo transactions around applying and is handed to every PptShape and
        /// PptParagraphFormat wrapper created here.
        /// </summary>
        private readonly IOfficeUndoService _officeUndoService;
        private readonly IPptApplication _pptApplication;
        /// <summary>
        /// Used only to ask whether a shape or text selection currently exists.
        /// </summary>
        private readonly ISlideHelper _slideHelper;
        /// <summary>
        /// Backing field for OkCommand, created on first read and reused afterwards.
        /// </summary>
        private ICommand _okCommand;

        /// <summary>
        /// Stores the services and starts the targeted range at the whole presentation, taking the
        /// slide numbers of the first and last slide. No checkbox is set here, so every format
        /// group starts unchecked, and ApplyOption stays null until Initialize runs.
        /// </summary>
        public SmartPainterApplyFormatViewModel(CopyFormatInformation copyFormatInformation,
            IOfficeUndoService undoService,
            IPptApplication pptApplication,
            IOfficeColorManager colorManager,
            INotificationManager notificationManager,
            ISlideHelper slideHelper,
            IFromSlideToSlideHelper fromSlideToSlideHelper,
            IAllSlideCheckerHelper allSlideCheckerHelper)
        {
            // The OK action has no enabling condition in this class; the value never changes after
            // construction.
            CanExecute = true;
            _slideHelper = slideHelper;
            // Assigned before the range properties are set, since their setters raise change
            // notification for IsFromSlideToSlideConsistent, which is computed by this helper.
            _fromSlideToSlideHelper = fromSlideToSlideHelper;
            _allSlideCheckerHelper = allSlideCheckerHelper;
            CurrentSlideMin = SlideMin;
            CurrentSlideMax = SlideMax;
            // Counted once at construction, so slides inserted or deleted later are not reflected
            // in this value.
            SlidesCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            _copyFormatInformation = copyFormatInformation;
            _officeUndoService = undoService;
            _pptApplication = pptApplication;
            _colorManager = colorManager;
            _notificationManager = notificationManager;
        }

        public bool CanExecute { get; }

        /// <summary>
        /// Lazily creates one relay command that runs ApplySmartPainter through the progress
        /// manager under a translated caption, then closes the dialog.
        /// </summary>
        public ICommand OkCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    ProgressManager.Start(n.APPLY_SMART_PAINTER, ApplySmartPainter);
                    Close();
                }));
            }
        }

        /// <summary>
        /// Builds the 19 targeting choices shown in the dialog, each pairing a translated caption
        /// and an icon with the ApplyType that CanApplyFormatOnShape switches on. The list order is
        /// the display order, and the first entry, Selection, becomes the default.
        /// </summary>
        public void Initialize()
        {
            ApplyOptions = new List<ApplyOption>
            {
                new ApplyOption
                {
                    Name = n.SELECTED_SHAPES, Type = ApplyType.Selection,
                    Image = ResourcesManager.GetImageSource("select_objects_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.ALL_SHAPES, Type = ApplyType.AllShapes,
                    Image = ResourcesManager.GetImageSource("multiple_pages_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SLIDES_TITLES, Type = ApplyType.SlideTitles,
                    Image = ResourcesManager.GetImageSource("apply_to_titles_42x41.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_FILL_COLOR, Type = ApplyType.SameFillColor,
                    Image = ResourcesManager.GetImageSource("color_picker_comment_fill_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_TYPE, Type = ApplyType.SameType,
                    Image = ResourcesManager.GetImageSource("shape_freeform_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_NAME, Type = ApplyType.SameName,
                    Image = ResourcesManager.GetImageSource("selection_pane_101x115.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_HEIGHT, Type = ApplyType.SameHeight,
                    Image = ResourcesManager.GetImageSource("shape_height_40x40.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_WIDTH, Type = ApplyType.SameWidth,
                    Image = ResourcesManager.GetImageSource("shape_width_40x40.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_SIZE, Type = ApplyType.SameSize,
                    Image = ResourcesManager.GetImageSource("select_same_size_41x40.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_FONT_COLOR, Type = ApplyType.SameFontColor,
                    Image = ResourcesManager.GetImageSource("font_dialog_power_point_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_FONT_NAME, Type = ApplyType.SameFontName,
                    Image = ResourcesManager.GetImageSource("one_font_37x40.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_FONT_SIZE, Type = ApplyType.SameFontSize,
                    Image = ResourcesManager.GetImageSource("font_size_increase_50x40.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_TEXT, Type = ApplyType.SameText,
                    Image = ResourcesManager.GetImageSource("select_same_text_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_LINE_COLOR, Type = ApplyType.SameLineColor,
                    Image = ResourcesManager.GetImageSource("shape_outline_color_picker_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_LINE_WEIGHT, Type = ApplyType.SameLineWeight,
                    Image = ResourcesManager.GetImageSource("outline_weight_gallery_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_LINE_DASH_STYLE, Type = ApplyType.SameLineDashStyle,
                    Image = ResourcesManager.GetImageSource("outline_dashes_gallery_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_LINE_ARROW_BEGIN_STYLE, Type = ApplyType.SameLineArrowBeginStyle,
                    Image = ResourcesManager.GetImageSource("outline_demote_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_LINE_ARROW_END_STYLE, Type = ApplyType.SameLineArrowEndStyle,
                    Image = ResourcesManager.GetImageSource("outline_promote_32x32.png")
                },
                new ApplyOption
                {
                    Name = n.SHAPES_WITH_SAME_LINE_ARROW_BEGIN_AND_END_STYLE,
                    Type = ApplyType.SameLineArrowBeginAndEndStyle,
                    Image = ResourcesManager.GetImageSource("diagram_reverse_classic_32x32.png")
                }
            };

            // Assigned through the property so that the derived DoNotApplyToSelection notification
            // is raised as well.
            ApplyOption = ApplyOptions[0];
        }

        /// <summary>
        /// Entry point run by OkCommand. Everything it changes sits inside one undo transaction
        /// named after the feature, so a single undo reverts all shapes and slides touched.
        /// Selection mode needs a live shape or text selection; every other ApplyType goes through
        /// the slide range, where CanApplyFormatOnShape does the per-shape filtering.
        /// </summary>
        internal void ApplySmartPainter()
        {
            LogHelper.Information("Applying Smart Painter format");

            using (_officeUndoService.GetUndoEntriesTransaction(n.APPLY_SMART_PAINTER))
            {
                if (ApplyOption.Type == ApplyType.Selection)
                {
                    if (_slideHelper.HasShapeOrTextSelection(false))
                    {
                        ApplyFormatToSelection();
                    }
                    else
                    {
                        // Nothing is written in this branch; the user only gets a warning asking
                        // to select a shape or choose a slide range, while the surrounding undo
                        // transaction is still opened.
                        _notificationManager.AddNotification(
                            new Notification(n.NOTIFICATION_TEXT_NO_SHAPE_IS_CURRENTLY_SELECTED_PLEASE_SELECT_A_SHAPE_OR_CHOOSE_APPLY_FROM_SLIDE_X_TO_SLIDE_Y,
                                n.NOTIFICATION_TITLE_NO_SHAPE_IS_CURRENTLY_SELECTED_PLEASE_SELECT_A_SHAPE_OR_CHOOSE_APPLY_FROM_SLIDE_X_TO_SLIDE_Y,
                                NotificationType.Warning, 7),
                            true);
                    }
                }
                else
                {
                    ApplyFormatToSpecificSlides();
                }
            }
        }

        /// <summary>
        /// Visits the selected shapes with 1-based COM indexes. Each shape has its own try block,
        /// so one that throws is logged and reported as a warning for the active slide while the
        /// rest are still processed. No per-slide summary is built here, and the result of
        /// ApplyFormatOnShapeImpl is not used.
        /// </summary>
        private void ApplyFormatToSelection()
        {
            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                try
                {
                    PptShape shape = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[i];
                    ApplyFormatOnShapeImpl(shape);
                }
                catch (Exception e)
                {
                    _allSlideCheckerHelper.GetWarnNotification(n.SMART_PAINTER,
                        _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex);
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// Applies to every shape of each slide chosen by the range helper. A CleanElement per
        /// slide counts the shapes for which ApplyFormatOnShapeImpl returned true. The list goes to
        /// Notify only after all slides are done, so one summary covers the whole run. A shape that
        /// throws produces a warning for its slide and is not counted.
        /// </summary>
        private void ApplyFormatToSpecificSlides()
        {
            List<CleanElement> cleanElements = new List<CleanElement>();
            _fromSlideToSlideHelper.ForeachTargetedSlides(this, (slide, slideIndex) =>
            {
                CleanElement cleanElement = new CleanElement(slideIndex);
                // The Shapes collection is 1-based, so the loop runs from 1 to Count inclusive.
                for (int i = 1; i <= slide.Shapes.Count; i++)
                    try
                    {
                        // Wraps the raw COM shape, handing the wrapper the same undo service and
                        // color manager this class holds.
                        PptShape shape = new PptShape(slide.Shapes[i], _officeUndoService, _colorManager);
                        if (ApplyFormatOnShapeImpl(shape))
                        {
                            cleanElement.AddElementChanged();
                        }
                    }
                    catch (Exception e)
                    {
                        _allSlideCheckerHelper.GetWarnNotification(n.SMART_PAINTER, slideIndex);
                        LogHelper.Error(e);
                    }

                // Added even when no shape changed, so Notify receives an entry for every slide
                // the helper visited.
                cleanElements.Add(cleanElement);
            });

            _allSlideCheckerHelper.Notify(n.SMART_PAINTER, cleanElements);
        }

        /// <summary>
        /// Single-shape entry for other callers; unlike the impl it opens its own undo transaction.
        /// The bulk paths call the impl directly because they already run inside
        /// ApplySmartPainter's transaction.
        /// </summary>
        internal bool ApplyFormatOnShape(PptShape shape)
        {
            using (_officeUndoService.GetUndoEntriesTransaction(n.APPLY_FORMAT_ON_SHAPE))
            {
                return ApplyFormatOnShapeImpl(shape);
            }
        }

        /// <summary>
        /// Core per-shape routine. It returns false at once for shapes rejected by
        /// CanApplyFormatOnShape, then runs each checked group writer in turn. Writers are combined
        /// as Writer(shape) || applied, with the call on the left, so each still runs after an
        /// earlier group reported a change; swapped operands would short-circuit and skip it.
        /// Example: chart false, text true, fill false yields true, and fill was still attempted.
        /// </summary>
        private bool ApplyFormatOnShapeImpl(PptShape shape)
        {
            if (!CanApplyFormatOnShape(shape))
            {
                return false;
            }

            bool applied = false;

            // Chart geometry is pasted only when the source was a chart, the target is a chart and
            // shape size is checked. LockAspectRatio is saved before ApplyFormatToChart may clear
            // it and is put back in finally, even if a chart write throws.
            if (_copyFormatInformation.IsChart.Value && shape.IsChart() && ShapeSizeChecked)
            {
                MsoTriState oldLockAspectRatio = shape.LockAspectRatio;
                try
                {
                    applied = ApplyFormatToChart(shape);
                }
                finally
                {
                    shape.LockAspectRatio = oldLockAspectRatio;
                }
            }

            // Text groups need the shape to hold text; each text sub-group is still gated by its
            // own checkbox inside ApplyFormatToText.
            if (shape.HasText())
            {
                applied = ApplyFormatToText(shape) || applied;
            }

            if (FillColorChecked && shape.CanHaveFill())
            {
                applied = ApplyFormatToFill(shape) || applied;
            }

            // Tables are excluded from line styling even when they report that they can have a
            // line.
            if (LineStyleChecked && !shape.IsTable() && shape.CanHaveLine())
            {
                applied = ApplyFormatToLine(shape) || applied;
            }

            // Needs both the checkbox and a captured Type value, since ApplyFormatToSameType reads
            // Type.Value without checking Updated.
            if (IsTypeChecked && _copyFormatInformation.Type.Updated)
            {
                applied = ApplyFormatToSameType(shape) || applied;
            }

            // The angles group covers adjustment handles and, for callout shapes, callout
            // geometry; either part can run without the other.
            if (IsAnglesChecked)
            {
                if (shape.HasAdjustments())
                {
                    applied = ApplyFormatToAdjustments(shape) || applied;
                }

                if (shape.Type == MsoShapeType.msoCallout)
                {
                    applied = ApplyFormatToCallout(shape) || applied;
                }
            }

            // A chart that went through the chart branch also reaches this step, so the captured
            // Height and Width are written after the chart's GraphWidth and GraphHeight.
            if (ShapeSizeChecked)
            {
                applied = ApplyFormatToSize(shape) || applied;
            }

            // Position belongs to neither master checkbox; PositionChecked is set on its own.
            if (PositionChecked)
            {
                applied = ApplyFormatToPosition(shape) || applied;
            }

            if (applied)
            {
                // Counted once per shape that changed, however many properties were written on it.
                FeatureUsageHelper.Update("PPT.PIPETTE.SHAPE.APPLY_FORMAT", 1);
            }

            return applied;
        }

        /// <summary>
        /// Decides whether a shape is a target for the current ApplyOption, and rejects every shape
        /// when CanPaste is false. Selection and AllShapes accept any shape, SlideTitles only
        /// titles, and each Same... option compares one property of the shape with the captured
        /// value. An ApplyType without a case throws ArgumentOutOfRangeException, which both apply
        /// loops catch per shape and log.
        /// </summary>
        private bool CanApplyFormatOnShape(PptShape shape)
        {
            if (!_copyFormatInformation.CanPaste)
            {
                return false;
            }

            bool ret;
            switch (ApplyOption.Type)
            {
                // Selection accepts every shape because the selection itself already limits the
                // candidates.
                case ApplyType.Selection:
                case ApplyType.AllShapes:
                    ret = true;
                    break;
                case ApplyType.SlideTitles:
                    ret = shape.IsTitle();
                    break;
                case ApplyType.SameName:
                    ret = NameEqualsCopied(shape);
                    break;
                case ApplyType.SameFillColor:
                    ret = FillColorEqualsCopied(shape);
                    break;
                case ApplyType.SameType:
                    ret = TypeEqualsCopied(shape);
                    break;
                case ApplyType.SameHeight:
                    ret = HeightEqualsCopied(shape);
                    break;
                case ApplyType.SameWidth:
                    ret = WidthEqualsCopied(shape);
                    break;
                // SameSize needs both height and width to match the captured values.
                case ApplyType.SameSize:
                    ret = SizeEqualsCopied(shape);
                    break;
                case ApplyType.SameFontColor:
                    ret = FontColorEqualsCopied(shape);
                    break;
                case ApplyType.SameFontName:
                    ret = FontNameEqualsCopied(shape);
                    break;
                case ApplyType.SameFontSize:
                    ret = FontSizeEqualsCopied(shape);
                    break;
                case ApplyType.SameText:
                    ret = TextEqualsCopied(shape);
                    break;
                case ApplyType.SameLineColor:
                    ret = LineColorEqualsCopied(shape);
                    break;
                case ApplyType.SameLineWeight:
                    ret = LineWeightEqualsCopied(shape);
                    break;
                case ApplyType.SameLineDashStyle:
                    ret = LineDashStyleEqualsCopied(shape);
                    break;
                case ApplyType.SameLineArrowBeginStyle:
                    ret = LineArrowBeginStyleEqualsCopied(shape);
                    break;
                case ApplyType.SameLineArrowEndStyle:
                    ret = LineArrowEndStyleEqualsCopied(shape);
                    break;
                case ApplyType.SameLineArrowBeginAndEndStyle:
                    ret = LineArrowBeginAndEndStylesEqualCopied(shape);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return ret;
        }

        /// <summary>
        /// Every Same... helper requires the captured value to be Updated, so when a property was
        /// not captured no shape matches and that option pastes nothing. Here the fill color must
        /// also be readable as RGB before it is compared.
        /// </summary>
        private bool FillColorEqualsCopied(PptShape shape)
        {
            return shape.CanGetFillForeColorRgb() && _copyFormatInformation.FillForeColor.Updated &&
                   shape.FillForeColor.Equals(_copyFormatInformation.FillForeColor.Value);
        }

        /// <summary>
        /// Compares the shape's AutoShapeType with the captured Type; no text or line check is
        /// involved.
        /// </summary>
        private bool TypeEqualsCopied(PptShape shape)
        {
            return _copyFormatInformation.Type.Updated &&
                   shape.AutoShapeType == _copyFormatInformation.Type.Value;
        }

        /// <summary>
        /// Exact, case-sensitive comparison of shape names through string ==.
        /// </summary>
        private bool NameEqualsCopied(PptShape shape)
        {
            return _copyFormatInformation.Name.Updated && shape.Name == _copyFormatInformation.Name.Value;
        }

        /// <summary>
        /// Float sizes are compared through the EqualsTo extension rather than with ==.
        /// </summary>
        private bool HeightEqualsCopied(PptShape shape)
        {
            return _copyFormatInformation.Height.Updated &&
                   shape.Height.EqualsTo(_copyFormatInformation.Height.Value);
        }

        private bool WidthEqualsCopied(PptShape shape)
        {
            return _copyFormatInformation.Width.Updated && shape.Width.EqualsTo(_copyFormatInformation.Width.Value);
        }

        private bool SizeEqualsCopied(PptShape shape)
        {
            return HeightEqualsCopied(shape) && WidthEqualsCopied(shape);
        }

        /// <summary>
        /// HasTextFrame is tested first, so shapes without a text frame fail before their font
        /// properties are read; the color must also be readable as RGB.
        /// </summary>
        private bool FontColorEqualsCopied(PptShape shape)
        {
            return shape.HasTextFrame() && shape.CanGetFontColorRgb() && _copyFormatInformation.FontRgb.Updated &&
                   shape.FontColor.Equals(_copyFormatInformation.FontRgb.Value);
        }

        private bool FontNameEqualsCopied(PptShape shape)
        {
            return shape.HasTextFrame() && _copyFormatInformation.FontName.Updated &&
                   shape.FontName == _copyFormatInformation.FontName.Value;
        }

        private bool FontSizeEqualsCopied(PptShape shape)
        {
            return shape.HasTextFrame() && _copyFormatInformation.FontSize.Updated &&
                   shape.FontSize.EqualsTo(_copyFormatInformation.FontSize.Value);
        }

        /// <summary>
        /// Needs actual text, not just a text frame, and the whole frame text must equal the
        /// captured text exactly.
        /// </summary>
        private bool TextEqualsCopied(PptShape shape)
        {
            return shape.HasText() && _copyFormatInformation.Text.Updated &&
                   shape.TextFrameText == _copyFormatInformation.Text.Value;
        }

        /// <summary>
        /// Line helpers start with HasLine so shapes without a line are rejected before line
        /// properties are read; the color test also needs RGB readability.
        /// </summary>
        private bool LineColorEqualsCopied(PptShape shape)
        {
            return shape.HasLine() && shape.CanGetLineForeColorRgb() && _copyFormatInformation.LineRgb.Updated &&
                   shape.LineForeColor.Equals(_copyFormatInformation.LineRgb.Value);
        }

        private bool LineWeightEqualsCopied(PptShape shape)
        {
            return shape.HasLine() && _copyFormatInformation.LineWeight.Updated &&
                   shape.LineWeight.EqualsTo(_copyFormatInformation.LineWeight.Value);
        }

        private bool LineDashStyleEqualsCopied(PptShape shape)
        {
            return shape.HasLine() && _copyFormatInformation.LineDashStyle.Updated &&
                   shape.LineDashStyle == _copyFormatInformation.LineDashStyle.Value;
        }

        private bool LineArrowBeginStyleEqualsCopied(PptShape shape)
        {
            return shape.HasLine() && _copyFormatInformation.BeginArrowheadStyle.Updated &&
                   shape.LineBeginArrowheadStyle == _copyFormatInformation.BeginArrowheadStyle.Value;
        }

        private bool LineArrowEndStyleEqualsCopied(PptShape shape)
        {
            return shape.HasLine() && _copyFormatInformation.EndArrowheadStyle.Updated &&
                   shape.LineEndArrowheadStyle == _copyFormatInformation.EndArrowheadStyle.Value;
        }

        /// <summary>
        /// Both arrowheads must match; a match on either end alone is not enough.
        /// </summary>
        private bool LineArrowBeginAndEndStylesEqualCopied(PptShape shape)
        {
            return LineArrowBeginStyleEqualsCopied(shape) && LineArrowEndStyleEqualsCopied(shape);
        }

        /// <summary>
        /// Copies the captured chart geometry: the shape's outer width and height from GraphWidth
        /// and GraphHeight, then chart area and plot area positions and sizes, including the inner
        /// plot area. Each value is written only when Updated and different, so true means
        /// something actually changed. A locked aspect ratio is cleared first so width and height
        /// can be set independently; restoring it is left to the caller's finally block.
        /// </summary>
        private bool ApplyFormatToChart(PptShape shape)
        {
            bool applied = false;

            if (shape.IsLocked())
            {
                shape.LockAspectRatio = MsoTriState.msoFalse;
            }

            if (_copyFormatInformation.GraphWidth.Updated &&
                !shape.Width.EqualsTo(_copyFormatInformation.GraphWidth.Value))
            {
                shape.Width = _copyFormatInformation.GraphWidth.Value;
                applied = true;
            }

            if (_copyFormatInformation.GraphHeight.Updated &&
                !shape.Height.EqualsTo(_copyFormatInformation.GraphHeight.Value))
            {
                shape.Height = _copyFormatInformation.GraphHeight.Value;
                applied = true;
            }

            if (_copyFormatInformation.ChartAreaTop.Updated &&
                !shape.Chart.ChartAreaTop.EqualsTo(_copyFormatInformation.ChartAreaTop.Value))
            {
                shape.Chart.ChartAreaTop = _copyFormatInformation.ChartAreaTop.Value;
                applied = true;
            }

            if (_copyFormatInformation.ChartAreaLeft.Updated &&
                !shape.Chart.ChartAreaLeft.EqualsTo(_copyFormatInformation.ChartAreaLeft.Value))
            {
                shape.Chart.ChartAreaLeft = _copyFormatInformation.ChartAreaLeft.Value;
                applied = true;
            }

            if (_copyFormatInformation.PlotAreaTop.Updated &&
                !shape.Chart.PlotAreaTop.EqualsTo(_copyFormatInformation.PlotAreaTop.Value))
            {
                shape.Chart.PlotAreaTop = _copyFormatInformation.PlotAreaTop.Value;
                applied = true;
            }

            if (_copyFormatInformation.PlotAreaLeft.Updated &&
                !shape.Chart.PlotAreaLeft.EqualsTo(_copyFormatInformation.PlotAreaLeft.Value))
            {
                shape.Chart.PlotAreaLeft = _copyFormatInformation.PlotAreaLeft.Value;
                applied = true;
            }

            if (_copyFormatInformation.PlotAreaInsideTop.Updated &&
                !shape.Chart.PlotAreaInsideTop.EqualsTo(_copyFormatInformation.PlotAreaInsideTop.Value))
            {
                shape.Chart.PlotAreaInsideTop = _copyFormatInformation.PlotAreaInsideTop.Value;
                applied = true;
            }

            if (_copyFormatInformation.PlotAreaInsideLeft.Updated &&
                !shape.Chart.PlotAreaInsideLeft.EqualsTo(_copyFormatInformation.PlotAreaInsideLeft.Value))
            {
                shape.Chart.PlotAreaInsideLeft = _copyFormatInformation.PlotAreaInsideLeft.Value;
                applied = true;
            }

            if (_copyFormatInformation.ChartAreaWidth.Updated &&
                !shape.Chart.ChartAreaWidth.EqualsTo(_copyFormatInformation.ChartAreaWidth.Value))
            {
                shape.Chart.ChartAreaWidth = _copyFormatInformation.ChartAreaWidth.Value;
                applied = true;
            }

            if (_copyFormatInformation.ChartAreaHeight.Updated &&
                !shape.Chart.ChartAreaHeight.EqualsTo(_copyFormatInformation.ChartAreaHeight.Value))
            {
                shape.Chart.ChartAreaHeight = _copyFormatInformation.ChartAreaHeight.Value;
                applied = true;
            }

            if (_copyFormatInformation.PlotAreaHeight.Updated &&
                !shape.Chart.PlotAreaHeight.EqualsTo(_copyFormatInformation.PlotAreaHeight.Value))
            {
                shape.Chart.PlotAreaHeight = _copyFormatInformation.PlotAreaHeight.Value;
                applied = true;
            }

            if (_copyFormatInformation.PlotAreaWidth.Updated &&
                !shape.Chart.PlotAreaWidth.EqualsTo(_copyFormatInformation.PlotAreaWidth.Value))
            {
                shape.Chart.PlotAreaWidth = _copyFormatInformation.PlotAreaWidth.Value;
                applied = true;
            }

            if (_copyFormatInformation.PlotAreaInsideHeight.Updated && !shape.Chart.PlotAreaInsideHeight.EqualsTo(
                    _copyFormatInformation.PlotAreaInsideHeight.Value))
            {
                shape.Chart.PlotAreaInsideHeight = _copyFormatInformation.PlotAreaInsideHeight.Value;
                applied = true;
            }

            if (_copyFormatInformation.PlotAreaInsideWidth.Updated && !shape.Chart.PlotAreaInsideWidth.EqualsTo(
                    _copyFormatInformation.PlotAreaInsideWidth.Value))
            {
                shape.Chart.PlotAreaInsideWidth = _copyFormatInformation.PlotAreaInsideWidth.Value;
                applied = true;
            }

            return applied;
        }

        /// <summary>
        /// Copies font name, size, color, bold, italic, underline, font fill and character spacing.
        /// A whitespace-only name is never written, and the color only when the shape's font color
        /// can be read as RGB. A gradient font fill goes through ApplyGradientToShape and counts
        /// only if that returns true, while a solid fill type calls FontFillSolid and counts every
        /// time.
        /// </summary>
        private bool ApplyFontToText(PptShape shape)
        {
            bool applied = false;

            if (_copyFormatInformation.FontName.Updated && !string.IsNullOrWhiteSpace(_copyFormatInformation.FontName.Value) &&
                shape.FontName != _copyFormatInformation.FontName.Value)
            {
                shape.FontName = _copyFormatInformation.FontName.Value;
                applied = true;
            }

            if (_copyFormatInformation.FontSize.Updated)
            {
                // A captured size of exactly 0 is skipped; any other value is compared with the
                // shape's size before writing.
                if (!_copyFormatInformation.FontSize.Value.Equals(0f) &&
                    !shape.FontSize.EqualsTo(_copyFormatInformation.FontSize.Value))
                {
                    shape.FontSize = _copyFormatInformation.FontSize.Value;
                    applied = true;
                }
            }

            if (_copyFormatInformation.FontRgb.Updated && shape.CanGetFontColorRgb() &&
                !shape.FontColor.Equals(_copyFormatInformation.FontRgb.Value))
            {
                shape.FontColor = _copyFormatInformation.FontRgb.Value;
                applied = true;
            }

            if (_copyFormatInformation.FontBold.Updated && shape.FontBold != _copyFormatInformation.FontBold.Value)
            {
                shape.FontBold = _copyFormatInformation.FontBold.Value;
                applied = true;
            }

            if (_copyFormatInformation.FontItalic.Updated &&
                shape.FontItalic != _copyFormatInformation.FontItalic.Value)
            {
                shape.FontItalic = _copyFormatInformation.FontItalic.Value;
                applied = true;
            }

            if (_copyFormatInformation.FontUnderline.Updated &&
                shape.FontUnderline != _copyFormatInformation.FontUnderline.Value)
            {
                shape.FontUnderline = _copyFormatInformation.FontUnderline.Value;
                applied = true;
            }

            if (_copyFormatInformation.FontFillType.Updated)
            {
                // Only gradient and solid fill types are handled; any other captured font fill
                // type leaves the text fill as it is.
                if (_copyFormatInformation.FontFillType.Value == MsoFillType.msoFillGradient &&
                    ApplyGradientToShape(_copyFormatInformation.FontFillGradient.Value, shape.FontFillFormat))
                {
                    applied = true;
                }
                else if (_copyFormatInformation.FontFillType.Value == MsoFillType.msoFillSolid)
                {
                    shape.FontFillSolid();
                    applied = true;
                }
            }

            if (_copyFormatInformation.FontCharactersSpacing.Updated &&
                !shape.FontCharactersSpacing.EqualsTo(_copyFormatInformation.FontCharactersSpacing.Value))
            {
                shape.FontCharactersSpacing = _copyFormatInformation.FontCharactersSpacing.Value;
                applied = true;
            }

            return applied;
        }

        /// <summary>
        /// Copies vertical anchor, horizontal anchor and paragraph alignment, each only when
        /// captured and different.
        /// </summary>
        private bool ApplyAnchorToText(PptShape shape)
        {
            bool applied = false;

            if (_copyFormatInformation.VerticalAnchor.Updated &&
                shape.VerticalAnchor != _copyFormatInformation.VerticalAnchor.Value)
            {
                shape.VerticalAnchor = _copyFormatInformation.VerticalAnchor.Value;
                applied = true;
            }

            if (_copyFormatInformation.HorizontalAnchor.Updated &&
                shape.HorizontalAnchor != _copyFormatInformation.HorizontalAnchor.Value)
            {
                shape.HorizontalAnchor = _copyFormatInformation.HorizontalAnchor.Value;
                applied = true;
            }

            if (_copyFormatInformation.Alignment.Updated &&
                shape.ParagraphFormatAlignment != _copyFormatInformation.Alignment.Value)
            {
                shape.ParagraphFormatAlignment = _copyFormatInformation.Alignment.Value;
                applied = true;
            }

            return applied;
        }

        /// <summary>
        /// Copies the four text-frame margins independently; a margin that was not captured keeps
        /// its current value.
        /// </summary>
        private bool ApplyMarginsToText(PptShape shape)
        {
            bool applied = false;

            if (_copyFormatInformation.MarginTop.Updated &&
                !shape.MarginTop.EqualsTo(_copyFormatInformation.MarginTop.Value))
            {
                shape.MarginTop = _copyFormatInformation.MarginTop.Value;
                applied = true;
            }

            if (_copyFormatInformation.MarginBottom.Updated &&
                !shape.MarginBottom.EqualsTo(_copyFormatInformation.MarginBottom.Value))
            {
                shape.MarginBottom = _copyFormatInformation.MarginBottom.Value;
                applied = true;
            }

            if (_copyFormatInformation.MarginLeft.Updated &&
                !shape.MarginLeft.EqualsTo(_copyFormatInformation.MarginLeft.Value))
            {
                shape.MarginLeft = _copyFormatInformation.MarginLeft.Value;
                applied = true;
            }

            if (_copyFormatInformation.MarginRight.Updated &&
                !shape.MarginRight.EqualsTo(_copyFormatInformation.MarginRight.Value))
            {
                shape.MarginRight = _copyFormatInformation.MarginRight.Value;
                applied = true;
            }

            return applied;
        }

        /// <summary>
        /// Copies the shape-wide line rules and spacing; each LineRule flag is written before its
        /// matching space value, for within, after and before.
        /// </summary>
        private bool ApplyLineSpacingToText(PptShape shape)
        {
            bool applied = false;

            if (_copyFormatInformation.MainLineRuleWithin.Updated &&
                shape.LineRuleWithin != _copyFormatInformation.MainLineRuleWithin.Value)
            {
                shape.LineRuleWithin = _copyFormatInformation.MainLineRuleWithin.Value;
                applied = true;
            }

            if (_copyFormatInformation.MainSpaceWithin.Updated &&
                !shape.SpaceWithin.EqualsTo(_copyFormatInformation.MainSpaceWithin.Value))
            {
                shape.SpaceWithin = _copyFormatInformation.MainSpaceWithin.Value;
                applied = true;
            }

            if (_copyFormatInformation.MainLineRuleAfter.Updated &&
                shape.LineRuleAfter != _copyFormatInformation.MainLineRuleAfter.Value)
            {
                shape.LineRuleAfter = _copyFormatInformation.MainLineRuleAfter.Value;
                applied = true;
            }

            if (_copyFormatInformation.MainSpaceAfter.Updated &&
                !shape.SpaceAfter.EqualsTo(_copyFormatInformation.MainSpaceAfter.Value))
            {
                shape.SpaceAfter = _copyFormatInformation.MainSpaceAfter.Value;
                applied = true;
            }

            if (_copyFormatInformation.MainLineRuleBefore.Updated &&
                shape.LineRuleBefore != _copyFormatInformation.MainLineRuleBefore.Value)
            {
                shape.LineRuleBefore = _copyFormatInformation.MainLineRuleBefore.Value;
                applied = true;
            }

            if (_copyFormatInformation.MainSpaceBefore.Updated &&
                !shape.SpaceBefore.EqualsTo(_copyFormatInformation.MainSpaceBefore.Value))
            {
                shape.SpaceBefore = _copyFormatInformation.MainSpaceBefore.Value;
                applied = true;
            }

            return applied;
        }

        /// <summary>
        /// Pastes the bullet and paragraph settings captured for one indent level onto a paragraph.
        /// The captured lists are parallel arrays indexed by bulletIndex, and the paragraph is
        /// touched only when its IndentLevel equals Indentation[bulletIndex]. Example: with
        /// Indentation {1, 2, 3}, a paragraph at level 2 matches only bulletIndex 1, so the calls
        /// for 0 and 2 return false without writing.
        /// </summary>
        private bool CopyBulletFormat(PptParagraphFormat paragraphFormat, int indentLevel, int bulletIndex)
        {
            if (indentLevel != _copyFormatInformation.Indentation.Value[bulletIndex])
            {
                return false;
            }

            bool ret = false;

            PptBulletFormat bulletFormat = paragraphFormat.Bullet;

            // Bullet type is written first, before the picture, character and font settings for
            // this level.
            if (_copyFormatInformation.BulletType.Updated &&
                bulletFormat.Type != _copyFormatInformation.BulletType.Value[bulletIndex])
            {
                bulletFormat.Type = _copyFormatInformation.BulletType.Value[bulletIndex];
                ret = true;
            }


            // Picture bullets come from a stored file path; a level whose path is empty or whose
            // file is not on disk is skipped, and an existing picture is set again on each call.
            if (_copyFormatInformation.BulletImage.Updated &&
                _copyFormatInformation.BulletImage.Value[bulletIndex] != string.Empty)
            {
                string imageFilePath = _copyFormatInformation.BulletImage.Value[bulletIndex];
                if (File.Exists(imageFilePath))
                {
                    bulletFormat.Picture(imageFilePath);
                    ret = true;
                }
            }

            if (_copyFormatInformation.BulletCharacter.Updated &&
                bulletFormat.Character != _copyFormatInformation.BulletCharacter.Value[bulletIndex])
            {
                bulletFormat.Character = _copyFormatInformation.BulletCharacter.Value[bulletIndex];
                ret = true;
            }

            if (_copyFormatInformation.BulletFontName.Updated &&
                bulletFormat.FontName != _copyFormatInformation.BulletFontName.Value[bulletIndex])
            {
                bulletFormat.FontName = _copyFormatInformation.BulletFontName.Value[bulletIndex];
                ret = true;
            }

            if (_copyFormatInformation.BulletFontSize.Updated &&
                !bulletFormat.FontSize.EqualsTo(_copyFormatInformation.BulletFontSize.Value[bulletIndex]))
            {
                bulletFormat.FontSize = _copyFormatInformation.BulletFontSize.Value[bulletIndex];
                ret = true;
            }

            if (_copyFormatInformation.BulletRelativeSize.Updated &&
                !bulletFormat.RelativeSize.EqualsTo(_copyFormatInformation.BulletRelativeSize.Value[bulletIndex]))
            {
                bulletFormat.RelativeSize = _copyFormatInformation.BulletRelativeSize.Value[bulletIndex];
                ret = true;
            }

            // Bullet color is only written when the current color can be read as RGB and one was
            // read from the copied level.
            if (_copyFormatInformation.BulletRgb.Updated && bulletFormat.CanGetFontColorRgb() &&
                _copyFormatInformation.BulletRgb.Value[bulletIndex] != null &&
                !bulletFormat.FontColor.Equals(_copyFormatInformation.BulletRgb.Value[bulletIndex]))
            {
                bulletFormat.FontColor = _copyFormatInformation.BulletRgb.Value[bulletIndex];
                ret = true;
            }

            // Paragraph spacing captured per level is written here too, so pasting bullets also
            // changes line rules and spaces of matching paragraphs.
            if (_copyFormatInformation.ParagraphLineRuleAfter.Updated && paragraphFormat.LineRuleAfter !=
                _copyFormatInformation.ParagraphLineRuleAfter.Value[bulletIndex])
            {
                paragraphFormat.LineRuleAfter = _copyFormatInformation.ParagraphLineRuleAfter.Value[bulletIndex];
                ret = true;
            }

            if (_copyFormatInformation.ParagraphLineRuleBefore.Updated && paragraphFormat.LineRuleBefore !=
                _copyFormatInformation.ParagraphLineRuleBefore.Value[bulletIndex])
            {
                paragraphFormat.LineRuleBefore = _copyFormatInformation.ParagraphLineRuleBefore.Value[bulletIndex];
                ret = true;
            }

            if (_copyFormatInformation.ParagraphLineRuleWithin.Updated && paragraphFormat.LineRuleWithin !=
                _copyFormatInformation.ParagraphLineRuleWithin.Value[bulletIndex])
            {
                paragraphFormat.LineRuleWithin = _copyFormatInformation.ParagraphLineRuleWithin.Value[bulletIndex];
                ret = true;
            }

            if (_copyFormatInformation.ParagraphSpaceWithin.Updated && !paragraphFormat.SpaceWithin.EqualsTo(
                    _copyFormatInformation.ParagraphSpaceWithin.Value[bulletIndex]))
            {
                paragraphFormat.SpaceWithin = _copyFormatInformation.ParagraphSpaceWithin.Value[bulletIndex];
                ret = true;
            }

            if (_copyFormatInformation.ParagraphSpaceAfter.Updated &&
                !paragraphFormat.SpaceAfter.EqualsTo(
                    _copyFormatInformation.ParagraphSpaceAfter.Value[bulletIndex]))
            {
                paragraphFormat.SpaceAfter = _copyFormatInformation.ParagraphSpaceAfter.Value[bulletIndex];
                ret = true;
            }

            if (_copyFormatInformation.ParagraphSpaceBefore.Updated && !paragraphFormat.SpaceBefore.EqualsTo(
                    _copyFormatInformation.ParagraphSpaceBefore.Value[bulletIndex]))
            {
                paragraphFormat.SpaceBefore = _copyFormatInformation.ParagraphSpaceBefore.Value[bulletIndex];
                ret = true;
            }

            // Written last, after the explicit bullet color above.
            if (_copyFormatInformation.BulletUseTextColor.Updated && paragraphFormat.Bullet.UseTextColor !=
                _copyFormatInformation.BulletUseTextColor.Value[bulletIndex])
            {
                paragraphFormat.Bullet.UseTextColor = _copyFormatInformation.BulletUseTextColor.Value[bulletIndex];
                ret = true;
            }
            
            return ret;
        }

        /// <summary>
        /// Walks every paragraph (1-based) and pastes bullet formatting only on paragraphs that
        /// already show a non-numbered bullet; paragraphs with no bullet or with numbering are
        /// never given one. For each such paragraph every captured level is tried, and
        /// CopyBulletFormat acts only where the indentation matches. The paragraph count is read
        /// once before the loop.
        /// </summary>
        private bool ApplyBulletFormatToText(PptShape shape)
        {
            bool applied = false;

            int paragraphsCount = shape.Paragraphs().Count;
            for (int paragraphIndex = 1; paragraphIndex <= paragraphsCount; paragraphIndex++)
            {
                // The paragraph's IndentLevel read from this range is what CopyBulletFormat
                // matches against the captured indentation.
                TextRange paragraph = shape.Paragraphs(paragraphIndex);

                PptParagraphFormat pptParagraphFormat =
                    new PptParagraphFormat(paragraph.ParagraphFormat, _officeUndoService);
                PptBulletFormat bullet = pptParagraphFormat.Bullet;

                if (bullet.Type != PpBulletType.ppBulletNone &&
                    bullet.Type != PpBulletType.ppBulletNumbered)
                {
                    // BulletIndentLevels holds how many levels were captured and bounds every
                    // index into the per-level arrays.
                    for (int bulletIndex = 0; bulletIndex < _copyFormatInformation.BulletIndentLevels.Value; bulletIndex++)
                    {
                        // We assume that the bullet pasted list is according to the IndentLevel, IndentLevel + 1, IndentLevel + 2; three possible indent levels.
                        applied =
                            CopyBulletFormat(pptParagraphFormat, paragraph.IndentLevel, bulletIndex) ||
                            applied;
                    }
                }
            }

            return applied;
        }

        /// <summary>
        /// Runs the checked text sub-groups in the order font, anchor, margins, line spacing,
        /// bullets. The first call can assign directly because applied is still false; the others
        /// use the call-first || form so each still runs. Bullets also need BulletIndentLevels to
        /// have been captured, since it sets how many levels are tried.
        /// </summary>
        private bool ApplyFormatToText(PptShape shape)
        {
            bool applied = false;

            if (FontSizeAndColorChecked)
            {
                applied = ApplyFontToText(shape);
            }

            if (TextAnchorChecked)
            {
                applied = ApplyAnchorToText(shape) || applied;
            }

            if (MarginsChecked)
            {
                applied = ApplyMarginsToText(shape) || applied;
            }

            if (LineSpacingChecked)
            {
                applied = ApplyLineSpacingToText(shape) || applied;
            }

            if (BulletChecked && _copyFormatInformation.BulletIndentLevels.Updated)
            {
                applied = ApplyBulletFormatToText(shape) || applied;
            }


            return applied;
        }

        /// <summary>
        /// Fill visibility is written whenever it was captured and counts as a change even if the
        /// value already matched. HasFill is evaluated after that write; when it is false the
        /// color, transparency and fill type steps are skipped. Transparency is written only when
        /// the captured value passes InBetween(0f, 1f).
        /// </summary>
        private bool ApplyFormatToFill(PptShape shape)
        {
            bool applied = false;

            if (_copyFormatInformation.IsFillVisible.Updated)
            {
                shape.FillVisible = _copyFormatInformation.IsFillVisible.Value;
                applied = true;
            }

            if (!shape.HasFill())
            {
                return applied;
            }

            if (_copyFormatInformation.FillForeColor.Updated && shape.CanGetFillForeColorRgb() &&
                !shape.FillForeColor.Equals(_copyFormatInformation.FillForeColor.Value))
            {
                shape.FillForeColor = _copyFormatInformation.FillForeColor.Value;
                applied = true;
            }

            if (_copyFormatInformation.FillBackColor.Updated && shape.CanGetFillBackColorRgb() &&
                !shape.FillBackColor.Equals(_copyFormatInformation.FillBackColor.Value))
            {
                shape.FillBackColor = _copyFormatInformation.FillBackColor.Value;
                applied = true;
            }

            if (_copyFormatInformation.FillTransparency.Updated &&
                !shape.FillTransparency.EqualsTo(_copyFormatInformation.FillTransparency.Value) &&
                _copyFormatInformation.FillTransparency.Value.InBetween(0f, 1f))
            {
                shape.FillTransparency = _copyFormatInformation.FillTransparency.Value;
                applied = true;
            }

            // Gradient and solid are tested as two separate conditions; a solid type calls
            // FillSolid and counts as applied every time.
            if (_copyFormatInformation.FillType.Updated)
            {
                if (_copyFormatInformation.FillType.Value == MsoFillType.msoFillGradient &&
                    ApplyGradientToShape(_copyFormatInformation.FillGradient.Value, shape.FillFormat))
                {
                    applied = true;
                }

                if (_copyFormatInformation.FillType.Value == MsoFillType.msoFillSolid)
                {
                    shape.FillSolid();
                    applied = true;
                }
            }

            return applied;
        }

        /// <summary>
        /// Rebuilds a gradient on the destination fill from a source fill. Mixed styles and mixed
        /// color types return false without writing. The base gradient is created per color type,
        /// with multi-color sources started as two-color gradients. The destination stops are then
        /// reset and updated from the source stops. An unknown color type throws
        /// InvalidEnumArgumentException, which the apply loops catch per shape.
        /// </summary>
        private bool ApplyGradientToShape(IFillFormat gradientToClone, IFillFormat destination)
        {
            if (gradientToClone.GradientStyle == MsoGradientStyle.msoGradientMixed)
            {
                LogHelper.Debug(
                    "ApplyToShape: we do not support 'msoGradientMixed' case yet. We should implement this at the TextRange2.Run level");
                return false;
            }

            switch (gradientToClone.GradientColorType)
            {
                case MsoGradientColorType.msoGradientColorMixed:
                    LogHelper.Debug("ApplyToShape: we do not support 'msoGradientColorMixed' case yet");
                    return false;
                case MsoGradientColorType.msoGradientOneColor:
                    destination.OneColorGradient(gradientToClone.GradientStyle, gradientToClone.GradientVariant,
                        gradientToClone.GradientDegree);
                    break;
                case MsoGradientColorType.msoGradientTwoColors:
                case MsoGradientColorType.msoGradientMultiColor:
                    destination.TwoColorGradient(gradientToClone.GradientStyle, gradientToClone.GradientVariant);
                    break;
                case MsoGradientColorType.msoGradientPresetColors:
                    destination.PresetGradient(gradientToClone.GradientStyle, gradientToClone.GradientVariant,
                        gradientToClone.PresetGradientType);
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }

            destination.GradientStops.ResetToMinimumGradientStops();
            destination.GradientStops.UpdateGradientStops(gradientToClone.GradientStops);
            // The angle is copied only when the source reports support for one; RotateWithObject
            // is copied in every case.
            if (gradientToClone.SupportsAngle())
            {
                destination.GradientAngle = gradientToClone.GradientAngle;
            }

            destination.RotateWithObject = gradientToClone.RotateWithObject;

            return true;
        }

        /// <summary>
        /// Line visibility is written first and only when it differs; weight, dash style and color
        /// follow only if the shape has a line after that write.
        /// </summary>
        private bool ApplyFormatToLine(PptShape shape)
        {
            bool applied = false;

            if (_copyFormatInformation.IsLineVisible.Updated &&
                shape.LineVisible != _copyFormatInformation.IsLineVisible.Value)
            {
                shape.LineVisible = _copyFormatInformation.IsLineVisible.Value;
                applied = true;
            }

            if (shape.HasLine())
            {
                if (_copyFormatInformation.LineWeight.Updated &&
                    !shape.LineWeight.EqualsTo(_copyFormatInformation.LineWeight.Value))
                {
                    shape.LineWeight = _copyFormatInformation.LineWeight.Value;
                    applied = true;
                }

                if (_copyFormatInformation.LineDashStyle.Updated &&
                    shape.LineDashStyle != _copyFormatInformation.LineDashStyle.Value)
                {
                    shape.LineDashStyle = _copyFormatInformation.LineDashStyle.Value;
                    applied = true;
                }

                if (_copyFormatInformation.LineRgb.Updated && shape.CanGetLineForeColorRgb() &&
                    !shape.LineForeColor.Equals(_copyFormatInformation.LineRgb.Value))
                {
                    shape.LineForeColor = _copyFormatInformation.LineRgb.Value;
                    applied = true;
                }
            }

            return applied;
        }

        /// <summary>
        /// Changes the AutoShape geometry to the captured type, never applying a captured
        /// msoShapeMixed. If the shape rejects the new type with ArgumentException, the method
        /// returns false and the caller goes on with the remaining groups.
        /// </summary>
        private bool ApplyFormatToSameType(PptShape shape)
        {
            bool applied = false;

            if (shape.AutoShapeType != _copyFormatInformation.Type.Value &&
                _copyFormatInformation.Type.Value != MsoAutoShapeType.msoShapeMixed)
            {
                try
                {
                    shape.AutoShapeType = _copyFormatInformation.Type.Value;
                    applied = true;
                }
                catch (ArgumentException)
                {
                    return false;
                }
            }

            return applied;
        }

        /// <summary>
        /// Copies adjustment values by position for the first min(shape count, captured count)
        /// handles, ignoring extra handles on either side. Example: a shape with 2 handles and 3
        /// captured values has handles 1 and 2 compared and written, and the third captured value
        /// is unused.
        /// </summary>
        private bool ApplyFormatToAdjustments(PptShape shape)
        {
            if (!_copyFormatInformation.Adjustments.Updated)
            {
                return false;
            }

            bool applied = false;

            int minCount = Math.Min(shape.Adjustments.Count, _copyFormatInformation.Adjustments.Value.Count);
            for (int i = 1; i <= minCount; i++)
            {
                if (!shape.Adjustments[i].EqualsTo(_copyFormatInformation.Adjustments.Value[i]))
                {
                    shape.Adjustments[i] = _copyFormatInformation.Adjustments.Value[i];
                    applied = true;
                }
            }

            return applied;
        }

        /// <summary>
        /// Copies callout type, gap and angle whenever each differs from the captured value.
        /// </summary>
        private bool ApplyFormatToCallout(PptShape shape)
        {
            bool applied = false;

            if (shape.CalloutType != _copyFormatInformation.CalloutType.Value)
            {
                shape.CalloutType = _copyFormatInformation.CalloutType.Value;
                applied = true;
            }


            if (!shape.CalloutGap.EqualsTo(_copyFormatInformation.CalloutGap.Value))
            {
                shape.CalloutGap = _copyFormatInformation.CalloutGap.Value;
                applied = true;
            }

            if (shape.CalloutAngle != _copyFormatInformation.CalloutAngle.Value)
            {
                shape.CalloutAngle = _copyFormatInformation.CalloutAngle.Value;
                applied = true;
            }

            return applied;
        }

        /// <summary>
        /// Turns off shape-to-fit-text autosize on text shapes before resizing, so the size written
        /// here is not recomputed from the text; that autosize change is not reverted and does not
        /// count toward the result.
        /// </summary>
        private bool ApplyFormatToSize(PptShape shape)
        {
            bool applied = false;

            if (shape.HasTextFrame() && shape.AutoSize == MsoAutoSize.msoAutoSizeShapeToFitText)
            {
                shape.AutoSize = MsoAutoSize.msoAutoSizeNone;
            }

            // Height is set before width. As in the chart branch, a locked aspect ratio is cleared
            // while both are written and restored afterwards.
            MsoTriState oldLockAspectRatio = shape.LockAspectRatio;
            try
            {
                if (shape.IsLocked())
                {
                    shape.LockAspectRatio = MsoTriState.msoFalse;
                }

                if (_copyFormatInformation.Height.Updated && !shape.Height.EqualsTo(_copyFormatInformation.Height.Value))
                {
                    shape.Height = _copyFormatInformation.Height.Value;
                    applied = true;
                }

                if (_copyFormatInformation.Width.Updated && !shape.Width.EqualsTo(_copyFormatInformation.Width.Value))
                {
                    shape.Width = _copyFormatInformation.Width.Value;
                    applied = true;
                }
            }
            finally
            {
                // The flag is written back only when it differs, so a shape that was never
                // unlocked gets no extra write.
                if (shape.LockAspectRatio != oldLockAspectRatio)
                {
                    shape.LockAspectRatio = oldLockAspectRatio;
                }
            }

            return applied;
        }

        /// <summary>
        /// Copies top and then left when captured and different; width and height are handled by
        /// ApplyFormatToSize.
        /// </summary>
        private bool ApplyFormatToPosition(PptShape shape)
        {
            bool applied = false;

            if (_copyFormatInformation.Top.Updated && !shape.Top.EqualsTo(_copyFormatInformation.Top.Value))
            {
                shape.Top = _copyFormatInformation.Top.Value;
                applied = true;
            }

            if (_copyFormatInformation.Left.Updated && !shape.Left.EqualsTo(_copyFormatInformation.Left.Value))
            {
                shape.Left = _copyFormatInformation.Left.Value;
                applied = true;
            }

            return applied;
        }

        /// <summary>
        /// Recomputes the shape master checkbox as true when every enabled shape group is checked,
        /// ignoring disabled groups. Example: fill and size enabled and checked, line unchecked but
        /// disabled, gives true. The field is set directly rather than through the setter, because
        /// the setter would push the value back down to the groups; only the notification is
        /// raised.
        /// </summary>
        private void UpdateAllShapeFormat()
        {
            _allShapeFormatChecked = (!FillColorEnabled || FillColorChecked) &&
                                     (!LineStyleEnabled || LineStyleChecked) &&
                                     (!IsTypeEnabled || IsTypeChecked) && (!IsAnglesEnabled || IsAnglesChecked) &&
                                     (!ShapeSizeEnabled || ShapeSizeChecked);


            RaisePropertyChangedMvvmLight(nameof(AllShapeFormatChecked));
        }

        /// <summary>
        /// Applies the same rule to the text master checkbox over the five text groups.
        /// </summary>
        private void UpdateAllTextFormat()
        {
            _allTextFormatChecked = (!FontSizeAndColorEnabled || FontSizeAndColorChecked) &&
                                    (!TextAnchorEnabled || TextAnchorChecked) && (!MarginsEnabled || MarginsChecked) &&
                                    (!BulletEnabled || BulletChecked) && (!LineSpacingEnabled || LineSpacingChecked);

            RaisePropertyChangedMvvmLight(nameof(AllTextFormatChecked));
        }

        #region Properties

        /// <summary>
        /// True when at least one shape group has captured data; recomputed on every read, with no
        /// change notification raised for it in this class.
        /// </summary>
        public bool AllShapeFormatEnabled =>
            FillColorEnabled || LineStyleEnabled || IsTypeEnabled || IsAnglesEnabled || ShapeSizeEnabled;

        private bool _allShapeFormatChecked;

        /// <summary>
        /// Stores the value, then copies it to every enabled shape group. Each group setter calls
        /// UpdateAllShapeFormat, which recomputes this master from the groups, so setting true
        /// leaves it true once all enabled groups are checked. Disabled groups keep their state.
        /// </summary>
        public bool AllShapeFormatChecked
        {
            get => _allShapeFormatChecked;
            set
            {
                SetProperty(ref _allShapeFormatChecked, value);

                if (FillColorEnabled)
                {
                    FillColorChecked = value;
                }

                if (LineStyleEnabled)
                {
                    LineStyleChecked = value;
                }

                if (IsTypeEnabled)
                {
                    IsTypeChecked = value;
                }

                if (IsAnglesEnabled)
                {
                    IsAnglesChecked = value;
                }

                if (ShapeSizeEnabled)
                {
                    ShapeSizeChecked = value;
                }
            }
        }

        /// <summary>
        /// Enabled when any property of the fill-color group was captured; the other Enabled
        /// properties apply the same rule to their own group.
        /// </summary>
        public bool FillColorEnabled =>
            _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.ShapeFormatFillColor);

        private bool _fillColorChecked;

        /// <summary>
        /// Each shape group setter stores the value, then refreshes the shape master so it follows
        /// individual checkbox changes.
        /// </summary>
        public bool FillColorChecked
        {
            get => _fillColorChecked;
            set
            {
                SetProperty(ref _fillColorChecked, value);
                UpdateAllShapeFormat();
            }
        }

        public bool LineStyleEnabled =>
            _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.ShapeFormatLineStyle);

        private bool _lineStyleChecked;

        public bool LineStyleChecked
        {
            get => _lineStyleChecked;
            set
            {
                SetProperty(ref _lineStyleChecked, value);
                UpdateAllShapeFormat();
            }
        }

        public bool IsTypeEnabled => _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.ShapeFormatType);

        private bool _isTypeChecked;

        public bool IsTypeChecked
        {
            get => _isTypeChecked;
            set
            {
                SetProperty(ref _isTypeChecked, value);
                UpdateAllShapeFormat();
            }
        }

        public bool IsAnglesEnabled => _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.ShapeFormatAngles);

        private bool _isAnglesChecked;

        public bool IsAnglesChecked
        {
            get => _isAnglesChecked;
            set
            {
                SetProperty(ref _isAnglesChecked, value);
                UpdateAllShapeFormat();
            }
        }

        public bool ShapeSizeEnabled =>
            _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.ShapeFormatShapeSize);

        private bool _shapeSizeChecked;

        public bool ShapeSizeChecked
        {
            get => _shapeSizeChecked;
            set
            {
                SetProperty(ref _shapeSizeChecked, value);
                UpdateAllShapeFormat();
            }
        }

        public bool AllTextFormatEnabled => FontSizeAndColorEnabled || TextAnchorEnabled || MarginsEnabled ||
                                            BulletEnabled || LineSpacingEnabled;

        private bool _allTextFormatChecked;

        /// <summary>
        /// Text counterpart of AllShapeFormatChecked: copies the value to each enabled text group,
        /// whose setters recompute this master through UpdateAllTextFormat.
        /// </summary>
        public bool AllTextFormatChecked
        {
            get => _allTextFormatChecked;
            set
            {
                SetProperty(ref _allTextFormatChecked, value);

                if (FontSizeAndColorEnabled)
                {
                    FontSizeAndColorChecked = value;
                }

                if (TextAnchorEnabled)
                {
                    TextAnchorChecked = value;
                }

                if (MarginsEnabled)
                {
                    MarginsChecked = value;
                }

                if (BulletEnabled)
                {
                    BulletChecked = value;
                }

                if (LineSpacingEnabled)
                {
                    LineSpacingChecked = value;
                }
            }
        }

        public bool FontSizeAndColorEnabled =>
            _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.TextFormatFontSizeColor);

        private bool _fontSizeAndColorChecked;

        /// <summary>
        /// Text group setters refresh the text master in the same way as the shape group setters.
        /// </summary>
        public bool FontSizeAndColorChecked
        {
            get => _fontSizeAndColorChecked;
            set
            {
                SetProperty(ref _fontSizeAndColorChecked, value);
                UpdateAllTextFormat();
            }
        }

        public bool TextAnchorEnabled =>
            _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.TextFormatTextAnchor);

        private bool _textAnchorChecked;

        public bool TextAnchorChecked
        {
            get => _textAnchorChecked;
            set
            {
                SetProperty(ref _textAnchorChecked, value);
                UpdateAllTextFormat();
            }
        }

        public bool MarginsEnabled => _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.TextFormatMargins);

        private bool _marginsChecked;

        public bool MarginsChecked
        {
            get => _marginsChecked;
            set
            {
                SetProperty(ref _marginsChecked, value);
                UpdateAllTextFormat();
            }
        }

        public bool BulletEnabled => _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.TextFormatBullet);

        private bool _bulletChecked;

        public bool BulletChecked
        {
            get => _bulletChecked;
            set
            {
                SetProperty(ref _bulletChecked, value);
                UpdateAllTextFormat();
            }
        }

        public bool LineSpacingEnabled =>
            _copyFormatInformation.AnyUpdated(SmartPainterFunctionalGroup.TextFormatLineSpacing);

        private bool _lineSpacingChecked;

        public bool LineSpacingChecked
        {
            get => _lineSpacingChecked;
            set
            {
                SetProperty(ref _lineSpacingChecked, value);
                UpdateAllTextFormat();
            }
        }

        private bool _positionChecked;

        /// <summary>
        /// Read directly by ApplyFormatOnShapeImpl and tied to no master checkbox or captured-data
        /// enabled state.
        /// </summary>
        public bool PositionChecked
        {
            get => _positionChecked;
            set => SetProperty(ref _positionChecked, value);
        }

        /// <summary>
        /// Filled by Initialize and null until then.
        /// </summary>
        public List<ApplyOption> ApplyOptions { get; protected set; }

        private ApplyOption _applyOption;

        /// <summary>
        /// A new option also raises DoNotApplyToSelection, which is derived from it.
        /// </summary>
        public ApplyOption ApplyOption
        {
            get => _applyOption;
            set
            {
                SetProperty(ref _applyOption, value);
                RaisePropertyChangedMvvmLight(nameof(DoNotApplyToSelection));
            }
        }

        /// <summary>
        /// True for every option that works over a slide range; needs ApplyOption to have been set
        /// by Initialize.
        /// </summary>
        public bool DoNotApplyToSelection => _applyOption.Type != ApplyType.Selection;

        #endregion

        /// <summary>
        /// Slide number of the first slide rather than its index, so it follows the presentation's
        /// starting number.
        /// </summary>
        public int SlideMin => ConstantsPpt.Instance.Application.ActivePresentation.Slides[1].SlideNumber;

        /// <summary>
        /// Slide number of the last slide, found by indexing the 1-based Slides collection with its
        /// Count.
        /// </summary>
        public int SlideMax =>
            ConstantsPpt.Instance.Application.ActivePresentation
                .Slides[ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count].SlideNumber;

        private int _currentSlideMin;
        /// <summary>
        /// Lower bound of the targeted range; each change raises IsFromSlideToSlideConsistent so
        /// bound views re-read the range check.
        /// </summary>
        public int CurrentSlideMin
        {
            get => _currentSlideMin;
            set
            {
                SetProperty(ref _currentSlideMin, value);
                RaisePropertyChangedMvvmLight(nameof(IsFromSlideToSlideConsistent));
            }
        }

        private int _currentSlideMax;
        /// <summary>
        /// Upper bound of the range, raising the same consistency notification as CurrentSlideMin.
        /// </summary>
        public int CurrentSlideMax
        {
            get => _currentSlideMax;
            set
            {
                SetProperty(ref _currentSlideMax, value);
                RaisePropertyChangedMvvmLight(nameof(IsFromSlideToSlideConsistent));
            }
        }

        /// <summary>
        /// Set once in the constructor from the active presentation's slide count.
        /// </summary>
        public int SlidesCount { get; }
        /// <summary>
        /// Delegated to the range helper, which receives this view model as the source of the
        /// bounds.
        /// </summary>
        public bool IsFromSlideToSlideConsistent => _fromSlideToSlideHelper.IsFromSlideToSlideConsistent(this);
    }
}
