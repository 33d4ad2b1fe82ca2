/*
 * Applies a captured shape and text format, held in a CopyFormatInformation, to PowerPoint shapes
 * chosen by a target rule, and backs the dialog where the user picks which format groups to paste
 * and where. The checkbox properties form two aggregate groups, shape format and text format, and
 * each group is enabled only when the capture recorded values for it. OkCommand runs ApplyPipette
 * inside one undo transaction, which walks either the current selection or every shape on each
 * slide that FromSlideToSlideHelper targets. For each shape, CanApplyFormatOnShape filters by the
 * chosen ApplyOption, then ApplyFormatOnShapeImpl writes each checked group and reports whether
 * anything changed. Initialize must run before ApplyOptions or ApplyOption are read, because it is
 * what fills them.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuColor = ZaltaVan.Model.PuColor;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ZaltaVan.Model.COM.Ppt.Gradients;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model;
using SydaRel.Model.Clean;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Pipette;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using PuTranslations.Properties;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.ViewModels.Clean
{
    /// <summary>
    /// Dialog view model; it is handed as itself to FromSlideToSlideHelper through
    /// IFromSlideToSlide, which reads its slide range, and it exposes the OK command through
    /// IOkCancelCommand.
    /// </summary>
    internal class PipetteApplyFormatViewModel : MainViewModel, IFromSlideToSlide, IOkCancelCommand
    {
        /// <summary>
        /// The captured format. Most properties are used as a pair of an Updated flag and a Value,
        /// and most writes below check Updated first so that values not captured are left alone on
        /// the target; AnyUpdated answers the same question per functional group for the Enabled
        /// properties.
        /// </summary>
        private readonly CopyFormatInformation _copyFormatInformation;
        /// <summary>
        /// Opens the undo transactions that group the edits, and is passed to every PptShape and
        /// PptParagraphFormat wrapper built here so their writes go through it.
        /// </summary>
        private readonly IOfficeUndoService _officeUndoService;

        /// <summary>
        /// All shape format options:
        /// FillColor
        /// LineStyle
        /// IsType
        /// IsAngles
        /// </summary>
        bool _allShapeFormatChecked;
        /// <summary>
        /// Per-group flags behind the shape format Checked properties; each group getter ORs its
        /// own flag with _allShapeFormatChecked.
        /// </summary>
        bool _fillColorChecked;
        bool _lineStyleChecked;
        bool _isTypeChecked;
        bool _isAnglesChecked;
        bool _shapeSizeChecked;
        /// <summary>
        /// Aggregate field for the text groups, kept the same way as _allShapeFormatChecked: each
        /// text group setter clears it again.
        /// </summary>
        bool _allTextFormatChecked;
        /// <summary>
        /// Per-group flags behind the text format Checked properties; each getter ORs its own flag
        /// with _allTextFormatChecked.
        /// </summary>
        bool _fontSizeAndColorChecked;
        bool _textAnchorChecked;
        bool _marginsChecked;
        bool _bulletChecked;
        bool _lineSpacingChecked;
        /// <summary>
        /// Belongs to neither aggregate, so only a direct toggle of PositionChecked changes it.
        /// </summary>
        bool _positionChecked;
        /// <summary>
        /// Null until Initialize runs; DoNotApplyToSelection, ApplyPipette and
        /// CanApplyFormatOnShape all dereference it.
        /// </summary>
        ApplyOption _applyOption;
        /// <summary>
        /// User's slide range, set to the whole presentation by the constructor and read by
        /// FromSlideToSlideHelper through the interface.
        /// </summary>
        int _currentSlideMin;
        int _currentSlideMax;

        public PipetteApplyFormatViewModel(CopyFormatInformation copyFormatInformation, IPuServiceProvider serviceProvider)
        {
            // CanExecute has only a getter, so the constructor is the one place it can be set.
            CanExecute = true;
            // Default range runs from the first slide's number to the last slide's number; both
            // properties query the active presentation, so one must be open with at least one
            // slide when the dialog is built.
            CurrentSlideMin = SlideMin;
            CurrentSlideMax = SlideMax;
            var constantsPpt = ConstantsPpt.Instance;
            // Captured once; SlidesCount has no setter, so it keeps the count from construction
            // time.
            SlidesCount = constantsPpt.Application.ActivePresentation.Slides.Count;
            _copyFormatInformation = copyFormatInformation;
            // Resolved once from the provider and reused for every transaction and shape wrapper
            // this instance creates.
            _officeUndoService = serviceProvider.GetService<IOfficeUndoService>();
        }

        /// <summary>
        /// Builds the target list shown to the user; each entry pairs a translated label and icon
        /// with the ApplyType that CanApplyFormatOnShape switches on.
        /// </summary>
        public void Initialize()
        {
            ApplyOptions = new List<ApplyOption>
                {
                    new ApplyOption
                    {
                        Name = Translations.SELECTED_SHAPES, Type = ApplyType.Selection,Image= ResourcesManager.GetImageSource("select_objects_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.ALL_SHAPES,
                        Type = ApplyType.AllShapes,Image=ResourcesManager.GetImageSource("multiple_pages_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SLIDES_TITLES,
                        Type = ApplyType.SlideTitles,Image=ResourcesManager.GetImageSource("apply_to_titles_42x41.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_FILL_COLOR,
                        Type = ApplyType.SameFillColor,Image=ResourcesManager.GetImageSource("color_picker_comment_fill_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_TYPE, Type = ApplyType.SameType,Image=ResourcesManager.GetImageSource("shape_freeform_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_NAME, Type = ApplyType.SameName,Image=ResourcesManager.GetImageSource("selection_pane_101x115.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_HEIGHT, Type = ApplyType.SameHeight,Image=ResourcesManager.GetImageSource("shape_height_40x40.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_WIDTH, Type = ApplyType.SameWidth,Image=ResourcesManager.GetImageSource("shape_width_40x40.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_SIZE, Type = ApplyType.SameSize,Image=ResourcesManager.GetImageSource("select_same_size_41x40.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_FONT_COLOR, Type = ApplyType.SameFontColor,Image=ResourcesManager.GetImageSource("font_dialog_power_point_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_FONT_NAME, Type = ApplyType.SameFontName,Image=ResourcesManager.GetImageSource("one_font_37x40.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_FONT_SIZE, Type = ApplyType.SameFontSize,Image=ResourcesManager.GetImageSource("font_size_increase_50x40.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_TEXT, Type = ApplyType.SameText,Image=ResourcesManager.GetImageSource("select_same_text_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_LINE_COLOR,
                        Type = ApplyType.SameLineColor,Image=ResourcesManager.GetImageSource("shape_outline_color_picker_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_LINE_WEIGHT, Type = ApplyType.SameLineWeight,Image=ResourcesManager.GetImageSource("outline_weight_gallery_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_LINE_DASH_STYLE, Type = ApplyType.SameLineDashStyle,Image=ResourcesManager.GetImageSource("outline_dashes_gallery_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_LINE_ARROW_BEGIN_STYLE, Type = ApplyType.SameLineArrowBeginStyle,Image=ResourcesManager.GetImageSource("outline_demote_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_LINE_ARROW_END_STYLE, Type = ApplyType.SameLineArrowEndStyle,Image=ResourcesManager.GetImageSource("outline_promote_32x32.png")
                    },
                    new ApplyOption
                    {
                        Name = Translations.SHAPES_WITH_SAME_LINE_ARROW_BEGIN_AND_END_STYLE, Type = ApplyType.SameLineArrowBeginAndEndStyle,Image=ResourcesManager.GetImageSource("diagram_reverse_classic_32x32.png")
                    }
                };
            // The first entry, selected shapes, becomes the default; assigning through the
            // property also raises the DoNotApplyToSelection notification so bound range controls
            // start in the matching state.
            ApplyOption = ApplyOptions[0];
        }

        /// <summary>
        /// Is <see cref="AllShapeFormatChecked"/> enabled
        /// </summary>
        public bool AllShapeFormatEnabled => FillColorEnabled || LineStyleEnabled || IsTypeEnabled || IsAnglesEnabled || ShapeSizeEnabled;

        /// <summary>
        /// Check or not all shape formats
        /// </summary>
        public bool AllShapeFormatChecked
        {
            // The getter reads the five per-group fields, not _allShapeFormatChecked, so it
            // reports true only once each of those five fields is set.
            get => _fillColorChecked && _lineStyleChecked && _isTypeChecked && _isAnglesChecked && _shapeSizeChecked;
            set
            {
                // Trace of setting true: the field is stored as true, then each enabled group
                // setter runs, and each of those assigns false back to this property, which stores
                // false again; so when this setter returns, the group flags hold the state and
                // _allShapeFormatChecked is false. Setting false only stores false and unchecks no
                // group.
                SetProperty(ref _allShapeFormatChecked, value);
                if (value)
                {
                    // Only groups the capture recorded are switched on; a disabled group keeps
                    // whatever flag it already had.
                    if (FillColorEnabled)
                    {
                        FillColorChecked = true;
                    }

                    if (LineStyleEnabled)
                    {
                        LineStyleChecked = true;
                    }

                    if (IsTypeEnabled)
                    {
                        IsTypeChecked = true;
                    }

                    if (IsAnglesEnabled)
                    {
                        IsAnglesChecked = true;
                    }

                    if (ShapeSizeEnabled)
                    {
                        ShapeSizeChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enabled when the capture holds at least one updated value in the fill colour functional
        /// group.
        /// </summary>
        public bool FillColorEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.ShapeFormatFillColor);

        public bool FillColorChecked
        {
            // Reads true while the aggregate field is set even if this group's own flag is false.
            get => _fillColorChecked || _allShapeFormatChecked;
            set
            {
                SetProperty(ref _fillColorChecked, value);
                // Assigning false to the aggregate does not re-enter the group setters, because
                // its loop of assignments runs only for true, so there is no recursion here.
                AllShapeFormatChecked = false;
                // The aggregate getter is computed from the group fields, so a change to one group
                // must be announced for the aggregate explicitly.
                RaisePropertyChangedMvvmLight(() => AllShapeFormatChecked);
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any line style value.
        /// </summary>
        public bool LineStyleEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.ShapeFormatLineStyle);

        public bool LineStyleChecked
        {
            get => _lineStyleChecked || _allShapeFormatChecked;
            set
            {
                // Same scheme as FillColorChecked: store the group flag, clear the aggregate
                // field, announce the aggregate.
                SetProperty(ref _lineStyleChecked, value);
                AllShapeFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllShapeFormatChecked);
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any value in the shape type group.
        /// </summary>
        public bool IsTypeEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.ShapeFormatType);

        public bool IsTypeChecked
        {
            get => _isTypeChecked || _allShapeFormatChecked;
            set
            {
                // Same scheme as FillColorChecked.
                SetProperty(ref _isTypeChecked, value);
                AllShapeFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllShapeFormatChecked);
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any value in the angles group, which
        /// ApplyFormatOnShapeImpl uses for adjustments and callouts.
        /// </summary>
        public bool IsAnglesEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.ShapeFormatAngles);

        public bool IsAnglesChecked
        {
            get => _isAnglesChecked || _allShapeFormatChecked;
            set
            {
                // Same scheme as FillColorChecked.
                SetProperty(ref _isAnglesChecked, value);
                AllShapeFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllShapeFormatChecked);
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any shape size value.
        /// </summary>
        public bool ShapeSizeEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.ShapeFormatShapeSize);

        public bool ShapeSizeChecked
        {
            get => _shapeSizeChecked || _allShapeFormatChecked;
            set
            {
                // Same scheme as FillColorChecked; this flag also gates the chart resize path in
                // ApplyFormatOnShapeImpl.
                SetProperty(ref _shapeSizeChecked, value);
                AllShapeFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllShapeFormatChecked);
            }
        }

        /// <summary>
        /// Mirrors AllShapeFormatEnabled over the five text groups: true if at least one of them
        /// has captured values.
        /// </summary>
        public bool AllTextFormatEnabled => FontSizeAndColorEnabled || TextAnchorEnabled || MarginsEnabled || BulletEnabled || LineSpacingEnabled;

        public bool AllTextFormatChecked
        {
            // Like AllShapeFormatChecked, computed from the five text group fields rather than
            // from _allTextFormatChecked.
            get => _fontSizeAndColorChecked && _textAnchorChecked && _marginsChecked && _bulletChecked &&
                   _lineSpacingChecked;
            set
            {
                // Same trace as the shape aggregate: setting true turns on each enabled text
                // group, and each group setter clears _allTextFormatChecked again before this
                // setter returns.
                SetProperty(ref _allTextFormatChecked, value);
                if (value)
                {
                    if (FontSizeAndColorEnabled)
                    {
                        FontSizeAndColorChecked = true;
                    }

                    if (TextAnchorEnabled)
                    {
                        TextAnchorChecked = true;
                    }

                    if (MarginsEnabled)
                    {
                        MarginsChecked = true;
                    }

                    if (BulletEnabled)
                    {
                        BulletChecked = true;
                    }

                    if (LineSpacingEnabled)
                    {
                        LineSpacingChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any font size or colour value.
        /// </summary>
        public bool FontSizeAndColorEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.TextFormatFontSizeColor);

        public bool FontSizeAndColorChecked
        {
            get => _fontSizeAndColorChecked || _allTextFormatChecked;
            set
            {
                // Same scheme as the shape groups: store the flag, clear the text aggregate field,
                // announce the aggregate.
                SetProperty(ref _fontSizeAndColorChecked, value);
                AllTextFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllTextFormatChecked);
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any anchor or alignment value.
        /// </summary>
        public bool TextAnchorEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.TextFormatTextAnchor);

        public bool TextAnchorChecked
        {
            get => _textAnchorChecked || _allTextFormatChecked;
            set
            {
                // Same scheme as FontSizeAndColorChecked.
                SetProperty(ref _textAnchorChecked, value);
                AllTextFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllTextFormatChecked);
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any text margin.
        /// </summary>
        public bool MarginsEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.TextFormatMargins);

        public bool MarginsChecked
        {
            get => _marginsChecked || _allTextFormatChecked;
            set
            {
                // Same scheme as FontSizeAndColorChecked.
                SetProperty(ref _marginsChecked, value);
                AllTextFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllTextFormatChecked);
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any bullet value.
        /// </summary>
        public bool BulletEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.TextFormatBullet);

        public bool BulletChecked
        {
            get => _bulletChecked || _allTextFormatChecked;
            set
            {
                // Same scheme as FontSizeAndColorChecked.
                SetProperty(ref _bulletChecked, value);
                AllTextFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllTextFormatChecked);
            }
        }

        /// <summary>
        /// Enabled when the capture recorded any line spacing value.
        /// </summary>
        public bool LineSpacingEnabled => _copyFormatInformation.AnyUpdated(PipetteFunctionalGroup.TextFormatLineSpacing);

        public bool LineSpacingChecked
        {
            get => _lineSpacingChecked || _allTextFormatChecked;
            set
            {
                // Same scheme as FontSizeAndColorChecked.
                SetProperty(ref _lineSpacingChecked, value);
                AllTextFormatChecked = false;
                RaisePropertyChangedMvvmLight(() => AllTextFormatChecked);
            }
        }

        /// <summary>
        /// Not gated by an Enabled property; ApplyFormatToPosition still writes only the captured
        /// Top and Left values.
        /// </summary>
        public bool PositionChecked
        {
            get => _positionChecked;
            set => SetProperty(ref _positionChecked, value);
        }

        /// <summary>
        /// Options for the elements to apply the copied format to
        /// </summary>
        public List<ApplyOption> ApplyOptions { get; protected set; }


        /// <summary>
        /// Option choose by user
        /// </summary>
        public ApplyOption ApplyOption
        {
            get => _applyOption;
            set
            {
                // DoNotApplyToSelection is derived from this value, so it is announced whenever
                // the option changes.
                SetProperty(ref _applyOption, value);
                RaisePropertyChangedMvvmLight(() => DoNotApplyToSelection);
            }
        }

        /// <summary>
        /// Whether the chosen option targets slides rather than the selection
        /// </summary>
        public bool DoNotApplyToSelection => _applyOption.Type != ApplyType.Selection;

        /// <summary>
        /// Reads the SlideNumber of the first slide in the one-based Slides collection, so it
        /// follows the presentation's own numbering rather than the collection index, and it is
        /// re-queried on each read.
        /// </summary>
        public int SlideMin
        {
            get
            {
                var constantsPpt = ConstantsPpt.Instance;
                var minTemp = constantsPpt.Application.ActivePresentation.Slides[1].SlideNumber;
                return minTemp;
            }
        }

        public int SlideMax
        {
            get
            {
                var constantsPpt = ConstantsPpt.Instance;
                // Indexes the last slide by the collection Count and returns its SlideNumber.
                var maxTemp = constantsPpt.Application.ActivePresentation
                    .Slides[constantsPpt.Application.ActivePresentation.Slides.Count].SlideNumber;
                return maxTemp;
            }
        }

        public int CurrentSlideMin
        {
            get => _currentSlideMin;
            set
            {
                SetProperty(ref _currentSlideMin, value);
                // The consistency check depends on both ends of the range, so it is announced on
                // every change of either end.
                RaisePropertyChangedMvvmLight(() => IsFromSlideToSlideConsistent);
            }
        }

        public int CurrentSlideMax
        {
            get => _currentSlideMax;
            set
            {
                // Same as CurrentSlideMin: the consistency flag is re-announced after storing the
                // value.
                SetProperty(ref _currentSlideMax, value);
                RaisePropertyChangedMvvmLight(() => IsFromSlideToSlideConsistent);
            }
        }

        public int SlidesCount { get; }

        /// <summary>
        /// Recomputed on each read by the helper from this instance's range and slide count.
        /// </summary>
        public bool IsFromSlideToSlideConsistent => FromSlideToSlideHelper.IsFromSlideToSlideConsistent(this);

        /// <summary>
        /// Cached so OkCommand hands out the same command object on every access.
        /// </summary>
        private CustomRelayCommand _okCommand;

        /// <summary>
        /// Created on first access; later reads return the cached instance.
        /// </summary>
        public ICommand OkCommand => _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
        {
            // ApplyPipette runs under ProgressManager with the translated title, then the dialog
            // closes.
            ProgressManager.Start(Translations.APPLY_PIPETTE, ApplyPipette);
            Close();
        }));

        public bool CanExecute { get; }

        /// <summary>
        /// Apply the copied format to the selected shapes or to the targeted slides
        /// </summary>
        internal void ApplyPipette()
        {
            // Logged before the transaction opens.
            LogHelper.Information("Applying pipette format");
            // Every edit below, for the selection or the slide range, lands in this one undo
            // transaction, which ends when the using block disposes it, including on an exception.
            using (_officeUndoService.GetUndoEntriesTransaction(Translations.APPLY_PIPETTE))
            {
                // Only the selection option depends on the current selection; every other option
                // ignores it and works over the slide range.
                if (ApplyOption.Type == ApplyType.Selection)
                {
                    // Checked up front so an empty selection produces a warning instead of a loop
                    // over nothing.
                    var hasShapeOrTextSelection = SlideHelper.HasShapeOrTextSelection();
                    if (hasShapeOrTextSelection)
                    {
                        ApplyFormatToSelection();
                    }
                    else
                    {
                        // Warns the user and changes nothing.
                        NotificationManager.AddNotification(new Notification(Translations
                                .NOTIFICATION_TEXT_NO_SHAPE_IS_CURRENTLY_SELECTED_PLEASE_SELECT_A_SHAPE_OR_CHOOSE_APPLY_FROM_SLIDE_X_TO_SLIDE_Y,
                            Translations
                                .NOTIFICATION_TITLE_NO_SHAPE_IS_CURRENTLY_SELECTED_PLEASE_SELECT_A_SHAPE_OR_CHOOSE_APPLY_FROM_SLIDE_X_TO_SLIDE_Y,
                            NotificationType.Warning, 7));
                    }
                }
                else
                {
                    // All non-selection options scan slides; CanApplyFormatOnShape then filters
                    // shapes by the chosen rule.
                    ApplyFormatToSpecificSlides();
                }
            }
        }

        /// <summary>
        /// Walks the selected shapes by one-based index; the selection count is re-read on each
        /// pass of the loop condition.
        /// </summary>
        private void ApplyFormatToSelection()
        {
            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                // Each shape has its own try, so a shape that fails is logged and reported while
                // the remaining shapes are still processed.
                try
                {
                    var shape = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[i];

                    ApplyFormatOnShapeImpl(shape);
                }
                catch (Exception ex)
                {
                    // The warning is tied to the active slide, since that is where the selection
                    // lives.
                    AllSlideCheckerHelper.GetWarnNotification(Translations.PIPETTE,
                        SlideHelper.ActiveSlideIndex);

                    LogHelper.Error(ex);
                }
            }
        }

        /// <summary>
        /// Processes every shape on each targeted slide and collects one per-slide result for the
        /// summary notification.
        /// </summary>
        private void ApplyFormatToSpecificSlides()
        {
            List<CleanElement> cleanElements = new List<CleanElement>();
            // The helper calls this callback once per slide in the range it derives from this
            // instance, passing the slide and its index.
            FromSlideToSlideHelper.ForeachTargetedSlides(this, (slide, slideIndex) =>
            {
                // One CleanElement per slide, counting the shapes that changed on it.
                var formatElement = new CleanElement(slideIndex);
                for (int i = 1; i <= slide.Shapes.Count; i++)
                {
                    try
                    {
                        // Each COM shape is wrapped with the undo service so its writes are
                        // tracked.
                        var pptShape = new PptShape(slide.Shapes[i], _officeUndoService);

                        // Shapes rejected by the filter or left unchanged return false and are not
                        // counted.
                        if (ApplyFormatOnShapeImpl(pptShape))
                        {
                            formatElement.AddElementChanged();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are reported against the slide being scanned and the loop moves
                        // on to the next shape.
                        AllSlideCheckerHelper.GetWarnNotification(Translations.PIPETTE, slideIndex);
                        LogHelper.Error(ex);
                    }
                }

                // Added even with zero changes, so Notify receives an entry for every visited
                // slide.
                cleanElements.Add(formatElement);
            });
            // One summary notification after all slides are done.
            AllSlideCheckerHelper.Notify(Translations.PIPETTE, cleanElements);
        }

        /// <summary>
        /// Entry point for a single shape with its own undo transaction; ApplyPipette's paths call
        /// ApplyFormatOnShapeImpl directly because they already hold one.
        /// </summary>
        internal bool ApplyFormatOnShape(PptShape shape)
        {
            using (_officeUndoService.GetUndoEntriesTransaction(Translations.APPLY_FORMAT_ON_SHAPE))
            {
                return ApplyFormatOnShapeImpl(shape);
            }
        }

        /// <summary>
        /// Filters the shape, then writes each checked group in a fixed order (chart size, text,
        /// fill, line, type, angles, size, position) and returns true if any step changed
        /// something.
        /// </summary>
        private bool ApplyFormatOnShapeImpl(PptShape shape)
        {
            // Rejected shapes are left untouched and report no change.
            if (!CanApplyFormatOnShape(shape))
            {
                return false;
            }

            // Each later step is written as step(shape) || hasChanged, with the call first, so C#
            // short-circuiting never skips a write once an earlier step has already reported a
            // change.
            var hasChanged = false;

            // The chart path needs the capture to come from a chart, the target to be a chart and
            // size to be checked; it reads IsChart.Value directly.
            if (_copyFormatInformation.IsChart.Value && shape.IsChart() && ShapeSizeChecked)
            {
                // Saved before ApplyFormatToChart, which may clear the lock, and restored in the
                // finally block even if a write throws.
                var lockRatio = shape.LockAspectRatio;
                try
                {
                    hasChanged = ApplyFormatToChart(shape);
                }
                finally
                {
                    shape.LockAspectRatio = lockRatio;
                }

            }

            // Not gated by the text aggregate: ApplyFormatToText checks each text group itself, so
            // a shape with text but no checked text group reports no change there.
            if (shape.HasText())
            {
                //Font size et color
                hasChanged = ApplyFormatToText(shape) || hasChanged;
            }

            // Only shapes that can carry a fill are touched.
            if (FillColorChecked && shape.CanHaveFill())
            {
                hasChanged = ApplyFormatToFill(shape) || hasChanged;
            }

            // Tables are excluded from the line path, as are shapes that cannot carry a line.
            if (LineStyleChecked && !shape.IsTable() &&shape.CanHaveLine())
            {
                hasChanged = ApplyFormatToLine(shape) || hasChanged;
            }

            // Changing the type requires a captured type value as well as the checkbox.
            if (IsTypeChecked && _copyFormatInformation.Type.Updated)
            {
                hasChanged = ApplyFormatToSameType(shape) || hasChanged;
            }

            // The angles option covers both adjustment handles and callout geometry.
            if (IsAnglesChecked)
            {
                if (shape.HasAdjustments())
                {
                    hasChanged = ApplyFormatToAdjustments(shape) || hasChanged;
                }

                // Callout settings are written only to shapes whose type is a callout.
                if (shape.Type == MsoShapeType.msoCallout)
                {
                    hasChanged = ApplyFormatToCallout(shape) || hasChanged;
                }
            }

            // For charts this runs after the chart path, so the captured Height and Width are
            // written after GraphWidth and GraphHeight.
            if (ShapeSizeChecked)
            {
                hasChanged = ApplyFormatToSize(shape) || hasChanged;
            }

            // Position is applied last.
            if (PositionChecked)
            {
                hasChanged = ApplyFormatToPosition(shape) || hasChanged;
            }

            if (hasChanged)
            {
                // Feature usage is recorded once per changed shape, not once per step.
                FeatureUsageHelper.Update("PPT.PIPETTE.SHAPE.APPLY_FORMAT");
            }

            return hasChanged;
        }


        /// <summary>
        /// Decides whether a shape is a target for the chosen ApplyOption.
        /// </summary>
        private bool CanApplyFormatOnShape(PptShape shape)
        {
            // When the capture cannot be pasted, no shape qualifies.
            if (!_copyFormatInformation.CanPaste)
            {
                return false;
            }

            switch (ApplyOption.Type)
            {
                // Selection and AllShapes accept every shape they are given, because the calling
                // loop has already chosen which shapes to visit.
                case ApplyType.Selection:
                case ApplyType.AllShapes:
                    return true;
                // Title placeholders only, per the shape wrapper's IsTitle test.
                case ApplyType.SlideTitles:
                    return shape.IsTitle();
                // The Same* rules match a shape only when it equals the captured value; each
                // predicate below also requires that value to be captured, so an uncaptured
                // property never matches.
                case ApplyType.SameName:
                    return NameEqualsCopied(shape);
                case ApplyType.SameFillColor:
                    return FillColorEqualsCopied(shape);
                case ApplyType.SameType:
                    return TypeEqualsCopied(shape);
                case ApplyType.SameHeight:
                    return HeightEqualsCopied(shape);
                case ApplyType.SameWidth:
                    return WidthEqualsCopied(shape);
                case ApplyType.SameSize:
                    return SizeEqualsCopied(shape);
                case ApplyType.SameFontColor:
                    return FontColorEqualsCopied(shape);
                case ApplyType.SameFontName:
                    return FontNameEqualsCopied(shape);
                case ApplyType.SameFontSize:
                    return FontSizeEqualsCopied(shape);
                case ApplyType.SameText:
                    return TextEqualsCopied(shape);
                case ApplyType.SameLineColor:
                    return LineColorEqualsCopied(shape);
                case ApplyType.SameLineWeight:
                    return LineWeightEqualsCopied(shape);
                case ApplyType.SameLineDashStyle:
                    return LineDashStyleEqualsCopied(shape);
                case ApplyType.SameLineArrowBeginStyle:
                    return LineArrowBeginStyleEqualsCopied(shape);
                case ApplyType.SameLineArrowEndStyle:
                    return LineArrowEndStyleEqualsCopied(shape);
                case ApplyType.SameLineArrowBeginAndEndStyle:
                    return LineArrowBeginAndEndStylesEqualCopied(shape);
                // An ApplyType with no case throws; inside the slide and selection loops that
                // exception is caught per shape and logged.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        /// The shape's fill RGB must be readable before its fill colour is compared.
        /// </summary>
        private bool FillColorEqualsCopied(PptShape shape)
        {
            return shape.CanGetFillForeColorRgb() && _copyFormatInformation.FillForeColor.Updated &&
                   shape.FillForeColor.Equals(_copyFormatInformation.FillForeColor.Value);
        }

        /// <summary>
        /// Compares the AutoShape type with the captured type.
        /// </summary>
        private bool TypeEqualsCopied(PptShape shape)
        {
            return _copyFormatInformation.Type.Updated && shape.AutoShapeType == _copyFormatInformation.Type.Value;
        }

        /// <summary>
        /// Exact name match with the captured name.
        /// </summary>
        private bool NameEqualsCopied(PptShape shape)
        {
            return _copyFormatInformation.Name.Updated && shape.Name == _copyFormatInformation.Name.Value;
        }

        /// <summary>
        /// Float comparison goes through EqualsTo rather than ==.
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

        /// <summary>
        /// True only when both captured height and width match.
        /// </summary>
        private bool SizeEqualsCopied(PptShape shape)
        {
            return HeightEqualsCopied(shape) && WidthEqualsCopied(shape);
        }

        /// <summary>
        /// Requires a text frame and a readable font RGB before comparing colours.
        /// </summary>
        private bool FontColorEqualsCopied(PptShape shape)
        {
            return shape.HasTextFrame()
                   && shape.CanGetFontColorRgb()
                   && _copyFormatInformation.FontRgb.Updated
                   && shape.FontColor.Equals(_copyFormatInformation.FontRgb.Value);
        }

        /// <summary>
        /// Exact comparison of the shape's font name with the captured name.
        /// </summary>
        private bool FontNameEqualsCopied(PptShape shape)
        {
            return shape.HasTextFrame()
                   && _copyFormatInformation.FontName.Updated
                   && shape.FontName == _copyFormatInformation.FontName.Value;
        }

        /// <summary>
        /// Requires a text frame; sizes compared with EqualsTo.
        /// </summary>
        private bool FontSizeEqualsCopied(PptShape shape)
        {
            return shape.HasTextFrame() && _copyFormatInformation.FontSize.Updated &&
                   shape.FontSize.EqualsTo(_copyFormatInformation.FontSize.Value);
        }

        /// <summary>
        /// Whole text frame text compared with ==, which in C# is an ordinal, case-sensitive string
        /// comparison.
        /// </summary>
        private bool TextEqualsCopied(PptShape shape)
        {
            return shape.HasText() && _copyFormatInformation.Text.Updated &&
                   shape.TextFrameText == _copyFormatInformation.Text.Value;
        }

        /// <summary>
        /// Requires a line and a readable line RGB before comparing colours.
        /// </summary>
        private bool LineColorEqualsCopied(PptShape shape)
        {
            return shape.HasLine()
                   && shape.CanGetLineForeColorRgb()
                   && _copyFormatInformation.LineRgb.Updated
                   && shape.LineForeColor.Equals(_copyFormatInformation.LineRgb.Value);
        }

        /// <summary>
        /// Requires a line; weights compared with EqualsTo.
        /// </summary>
        private bool LineWeightEqualsCopied(PptShape shape)
        {
            return shape.HasLine() && _copyFormatInformation.LineWeight.Updated &&
                   shape.LineWeight.EqualsTo(_copyFormatInformation.LineWeight.Value);
        }

        /// <summary>
        /// Requires a line and a captured dash style.
        /// </summary>
        private bool LineDashStyleEqualsCopied(PptShape shape)
        {
            return shape.HasLine()
                   && _copyFormatInformation.LineDashStyle.Updated
                   && shape.LineDashStyle == _copyFormatInformation.LineDashStyle.Value;
        }

        /// <summary>
        /// Requires a line and a captured begin arrowhead style.
        /// </summary>
        private bool LineArrowBeginStyleEqualsCopied(PptShape shape)
        {
            return shape.HasLine()
                   && _copyFormatInformation.BeginArrowheadStyle.Updated
                   && shape.LineBeginArrowheadStyle == _copyFormatInformation.BeginArrowheadStyle.Value;
        }

        /// <summary>
        /// Requires a line and a captured end arrowhead style.
        /// </summary>
        private bool LineArrowEndStyleEqualsCopied(PptShape shape)
        {
            return shape.HasLine()
                   && _copyFormatInformation.EndArrowheadStyle.Updated
                   && shape.LineEndArrowheadStyle == _copyFormatInformation.EndArrowheadStyle.Value;
        }

        /// <summary>
        /// Matches only when both arrowhead ends equal the captured ones.
        /// </summary>
        private bool LineArrowBeginAndEndStylesEqualCopied(PptShape shape)
        {
            return LineArrowBeginStyleEqualsCopied(shape) && LineArrowEndStyleEqualsCopied(shape);
        }


        /// <summary>
        /// Writes the captured chart geometry, each value only when captured and different, and
        /// returns true if any value was written; the caller restores the aspect lock afterwards.
        /// </summary>
        private bool ApplyFormatToChart(PptShape shape)
        {
            var chart = false;
            // Unlocked so width and height can be set independently; ApplyFormatOnShapeImpl
            // restores the saved value in its finally block.
            if (shape.IsLocked())
            {
                shape.LockAspectRatio = MsoTriState.msoFalse;
            }

            // Outer graph size comes first, then chart area position, plot area position, inside
            // plot position, and finally the area sizes.
            if (_copyFormatInformation.GraphWidth.Updated && !shape.Width.EqualsTo(_copyFormatInformation.GraphWidth.Value))
            {
                shape.Width = _copyFormatInformation.GraphWidth.Value;
                chart = true;
            }

            if (_copyFormatInformation.GraphHeight.Updated && !shape.Height.EqualsTo(_copyFormatInformation.GraphHeight.Value))
            {
                shape.Height = _copyFormatInformation.GraphHeight.Value;
                chart = true;
            }

            // Chart area and plot area values are set on the shape's Chart wrapper, not on the
            // shape itself.
            if (_copyFormatInformation.ChartAreaTop.Updated && !shape.Chart.ChartAreaTop.EqualsTo(_copyFormatInformation.ChartAreaTop.Value))
            {
                shape.Chart.ChartAreaTop = _copyFormatInformation.ChartAreaTop.Value;
                chart = true;
            }

            if (_copyFormatInformation.ChartAreaLeft.Updated && !shape.Chart.ChartAreaLeft.EqualsTo(_copyFormatInformation.ChartAreaLeft.Value))
            {
                shape.Chart.ChartAreaLeft = _copyFormatInformation.ChartAreaLeft.Value;
                chart = true;
            }

            if (_copyFormatInformation.PlotAreaTop.Updated && !shape.Chart.PlotAreaTop.EqualsTo(_copyFormatInformation.PlotAreaTop.Value))
            {
                shape.Chart.PlotAreaTop = _copyFormatInformation.PlotAreaTop.Value;
                chart = true;
            }

            if (_copyFormatInformation.PlotAreaLeft.Updated && !shape.Chart.PlotAreaLeft.EqualsTo(_copyFormatInformation.PlotAreaLeft.Value))
            {
                shape.Chart.PlotAreaLeft = _copyFormatInformation.PlotAreaLeft.Value;
                chart = true;
            }

            if (_copyFormatInformation.PlotAreaInsideTop.Updated && !shape.Chart.PlotAreaInsideTop.EqualsTo(_copyFormatInformation.PlotAreaInsideTop.Value))
            {
                shape.Chart.PlotAreaInsideTop = _copyFormatInformation.PlotAreaInsideTop.Value;
                chart = true;
            }

            if (_copyFormatInformation.PlotAreaInsideLeft.Updated && !shape.Chart.PlotAreaInsideLeft.EqualsTo(_copyFormatInformation.PlotAreaInsideLeft.Value))
            {
                shape.Chart.PlotAreaInsideLeft = _copyFormatInformation.PlotAreaInsideLeft.Value;
                chart = true;
            }

            // Area sizes come after the positions in this sequence.
            if (_copyFormatInformation.ChartAreaWidth.Updated && !shape.Chart.ChartAreaWidth.EqualsTo(_copyFormatInformation.ChartAreaWidth.Value))
            {
                shape.Chart.ChartAreaWidth = _copyFormatInformation.ChartAreaWidth.Value;
                chart = true;
            }

            if (_copyFormatInformation.ChartAreaHeight.Updated && !shape.Chart.ChartAreaHeight.EqualsTo(_copyFormatInformation.ChartAreaHeight.Value))
            {
                shape.Chart.ChartAreaHeight = _copyFormatInformation.ChartAreaHeight.Value;
                chart = true;
            }

            if (_copyFormatInformation.PlotAreaHeight.Updated && !shape.Chart.PlotAreaHeight.EqualsTo(_copyFormatInformation.PlotAreaHeight.Value))
            {
                shape.Chart.PlotAreaHeight = _copyFormatInformation.PlotAreaHeight.Value;
                chart = true;
            }

            if (_copyFormatInformation.PlotAreaWidth.Updated && !shape.Chart.PlotAreaWidth.EqualsTo(_copyFormatInformation.PlotAreaWidth.Value))
            {
                shape.Chart.PlotAreaWidth = _copyFormatInformation.PlotAreaWidth.Value;
                chart = true;
            }

            if (_copyFormatInformation.PlotAreaInsideHeight.Updated && !shape.Chart.PlotAreaInsideHeight.EqualsTo(_copyFormatInformation.PlotAreaInsideHeight.Value))
            {
                shape.Chart.PlotAreaInsideHeight = _copyFormatInformation.PlotAreaInsideHeight.Value;
                chart = true;
            }

            if (_copyFormatInformation.PlotAreaInsideWidth.Updated && !shape.Chart.PlotAreaInsideWidth.EqualsTo(_copyFormatInformation.PlotAreaInsideWidth.Value))
            {
                shape.Chart.PlotAreaInsideWidth = _copyFormatInformation.PlotAreaInsideWidth.Value;
                chart = true;
            }
            return chart;
        }


        /// <summary>
        /// Copies the font group: name, size, colour, bold, italic, underline and text fill type;
        /// each returns a change only if it actually wrote something.
        /// </summary>
        private bool ApplyFontToText(PptShape shape)
        {
            bool hasChanged = false;
            // A blank captured font name is skipped even when marked as updated.
            if (_copyFormatInformation.FontName.Updated &&
                !string.IsNullOrWhiteSpace(_copyFormatInformation.FontName.Value) &&
                shape.FontName != _copyFormatInformation.FontName.Value)
            {
                shape.FontName = _copyFormatInformation.FontName.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.FontSize.Updated)
            {
                //ignore 0 as it can be a bug
                if (!_copyFormatInformation.FontSize.Value.Equals(0f) &&
                    !shape.FontSize.EqualsTo(_copyFormatInformation.FontSize.Value))
                {
                    shape.FontSize = _copyFormatInformation.FontSize.Value;
                    hasChanged = true;
                }
            }

            // The colour is written as a new PuColor built from the captured Rgb value, and only
            // when the shape's font RGB can be read.
            if (_copyFormatInformation.FontRgb.Updated && shape.CanGetFontColorRgb() &&
                !shape.FontColor.Equals(_copyFormatInformation.FontRgb.Value))
            {
                shape.FontColor = new PuColor(_copyFormatInformation.FontRgb.Value.Rgb);
                hasChanged = true;
            }

            // Bold, italic and underline are compared directly with the captured values before
            // writing.
            if (_copyFormatInformation.FontBold.Updated && shape.FontBold != _copyFormatInformation.FontBold.Value)
            {
                hasChanged = true;
                shape.FontBold = _copyFormatInformation.FontBold.Value;
            }

            if (_copyFormatInformation.FontItalic.Updated && shape.FontItalic != _copyFormatInformation.FontItalic.Value)
            {
                shape.FontItalic = _copyFormatInformation.FontItalic.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.FontUnderline.Updated && shape.FontUnderline != _copyFormatInformation.FontUnderline.Value)
            {
                shape.FontUnderline = _copyFormatInformation.FontUnderline.Value;
                hasChanged = true;
            }

            // Text fill type: for a gradient, the captured gradient is cast to GradientPpt and its
            // ApplyToShape result decides the change; for solid, FontFillSolid is called and
            // always counts as a change.
            if (_copyFormatInformation.FontFillType.Updated)
            {
                // With a gradient value and ApplyToShape returning false, the else-if test for
                // solid also fails, so nothing is counted.
                if (_copyFormatInformation.FontFillType.Value == MsoFillType.msoFillGradient &&
                    ((GradientPpt)_copyFormatInformation.FontFillGradient.Value).ApplyToShape(shape))
                {
                    hasChanged = true;
                }
                else if (_copyFormatInformation.FontFillType.Value == MsoFillType.msoFillSolid)
                {
                    shape.FontFillSolid();
                    hasChanged = true;
                }
            }
            return hasChanged;
        }

        /// <summary>
        /// Copies vertical anchor, horizontal anchor and paragraph alignment, each only when
        /// captured and different.
        /// </summary>
        private bool ApplyAnchorToText(PptShape shape)
        {
            var hasChanged = false;
            if (_copyFormatInformation.VerticalAnchor.Updated &&
                shape.VerticalAnchor != _copyFormatInformation.VerticalAnchor.Value)
            {
                shape.VerticalAnchor = _copyFormatInformation.VerticalAnchor.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.HorizontalAnchor.Updated &&
                shape.HorizontalAnchor != _copyFormatInformation.HorizontalAnchor.Value)
            {
                shape.HorizontalAnchor = _copyFormatInformation.HorizontalAnchor.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.Alignment.Updated &&
                shape.ParagraphFormatAlignment != _copyFormatInformation.Alignment.Value)
            {
                shape.ParagraphFormatAlignment = _copyFormatInformation.Alignment.Value;
                hasChanged = true;
            }

            return hasChanged;
        }

        /// <summary>
        /// Copies the four text margins, each compared with EqualsTo before writing.
        /// </summary>
        private bool ApplyMarginsToText(PptShape shape)
        {
            var hasChanged = false;
            if (_copyFormatInformation.MarginTop.Updated &&
                !shape.MarginTop.EqualsTo(_copyFormatInformation.MarginTop.Value))
            {
                shape.MarginTop = _copyFormatInformation.MarginTop.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.MarginBottom.Updated &&
                !shape.MarginBottom.EqualsTo(_copyFormatInformation.MarginBottom.Value))
            {
                shape.MarginBottom = _copyFormatInformation.MarginBottom.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.MarginLeft.Updated &&
                !shape.MarginLeft.EqualsTo(_copyFormatInformation.MarginLeft.Value))
            {
                shape.MarginLeft = _copyFormatInformation.MarginLeft.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.MarginRight.Updated &&
                !shape.MarginRight.EqualsTo(_copyFormatInformation.MarginRight.Value))
            {
                shape.MarginRight = _copyFormatInformation.MarginRight.Value;
                hasChanged = true;
            }
            return hasChanged;
        }

        /// <summary>
        /// Copies body line spacing as three rule-and-value pairs, within, after and before; each
        /// rule is set before its value, and in PowerPoint the rule decides whether the value is
        /// read as lines or points.
        /// </summary>
        private bool ApplyLineSpacingToText(PptShape shape)
        {
            var hasChanged = false;
            if (_copyFormatInformation.MainLineRuleWithin.Updated &&
                shape.LineRuleWithin != _copyFormatInformation.MainLineRuleWithin.Value)
            {
                shape.LineRuleWithin = _copyFormatInformation.MainLineRuleWithin.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.MainSpaceWithin.Updated &&
                !shape.SpaceWithin.EqualsTo(_copyFormatInformation.MainSpaceWithin.Value))
            {
                shape.SpaceWithin = _copyFormatInformation.MainSpaceWithin.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.MainLineRuleAfter.Updated &&
                shape.LineRuleAfter != _copyFormatInformation.MainLineRuleAfter.Value)
            {
                shape.LineRuleAfter = _copyFormatInformation.MainLineRuleAfter.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.MainSpaceAfter.Updated &&
                !shape.SpaceAfter.EqualsTo(_copyFormatInformation.MainSpaceAfter.Value))
            {
                shape.SpaceAfter = _copyFormatInformation.MainSpaceAfter.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.MainLineRuleBefore.Updated &&
                shape.LineRuleBefore != _copyFormatInformation.MainLineRuleBefore.Value)
            {
                shape.LineRuleBefore = _copyFormatInformation.MainLineRuleBefore.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.MainSpaceBefore.Updated &&
                !shape.SpaceBefore.EqualsTo(_copyFormatInformation.MainSpaceBefore.Value))
            {
                shape.SpaceBefore = _copyFormatInformation.MainSpaceBefore.Value;
                hasChanged = true;
            }

            return hasChanged;
        }

        /// <summary>
        /// Copies one captured bullet level onto a paragraph. bulletIndex is a zero-based index
        /// into the captured per-level arrays, and the level applies only when the paragraph's
        /// indent level equals Indentation[bulletIndex]. Example: captured Indentation [1, 2] with
        /// two levels; for a paragraph at indent level 2, index 0 returns false and index 1 writes.
        /// </summary>
        private bool CopyBulletFormat(PptParagraphFormat paragraphFormat, int indentLevel, int bulletIndex)
        {
            // A mismatching level returns at once and touches nothing.
            if (indentLevel != _copyFormatInformation.Indentation.Value[bulletIndex])
            {
                return false;
            }

            var hasChanged = false;
            // The bullet wrapper is read once and reused for all the bullet writes below.
            var bulletInFormatPainter = paragraphFormat.Bullet;

            // The bullet type is written before the picture and character that depend on it.
            if (_copyFormatInformation.BulletType.Updated &&
                bulletInFormatPainter.Type != _copyFormatInformation.BulletType.Value[bulletIndex])
            {
                bulletInFormatPainter.Type = _copyFormatInformation.BulletType.Value[bulletIndex];
                hasChanged = true;
            }

            // An empty path is skipped, and so is a path whose file is missing; a picture that is
            // loaded counts as a change without any comparison.
            if (_copyFormatInformation.BulletImage.Updated &&
                _copyFormatInformation.BulletImage.Value[bulletIndex] != string.Empty)
            {
                var picture = _copyFormatInformation.BulletImage.Value[bulletIndex];
                if (System.IO.File.Exists(picture))
                {
                    bulletInFormatPainter.Picture(picture);
                    hasChanged = true;
                }
            }

            if (_copyFormatInformation.BulletCharacter.Updated &&
                bulletInFormatPainter.Character != _copyFormatInformation.BulletCharacter.Value[bulletIndex])
            {
                bulletInFormatPainter.Character = _copyFormatInformation.BulletCharacter.Value[bulletIndex];
                hasChanged = true;
            }

            if (_copyFormatInformation.BulletFontName.Updated &&
                bulletInFormatPainter.FontName != _copyFormatInformation.BulletFontName.Value[bulletIndex])
            {
                bulletInFormatPainter.FontName = _copyFormatInformation.BulletFontName.Value[bulletIndex];
                hasChanged = true;
            }

            if (_copyFormatInformation.BulletFontSize.Updated &&
                !bulletInFormatPainter.FontSize.EqualsTo(_copyFormatInformation.BulletFontSize.Value[bulletIndex]))
            {
                bulletInFormatPainter.FontSize = _copyFormatInformation.BulletFontSize.Value[bulletIndex];
                hasChanged = true;
            }

            if (_copyFormatInformation.BulletRelativeSize.Updated &&
                !bulletInFormatPainter.RelativeSize.EqualsTo(_copyFormatInformation.BulletRelativeSize.Value[bulletIndex]))
            {
                bulletInFormatPainter.RelativeSize = _copyFormatInformation.BulletRelativeSize.Value[bulletIndex];
                hasChanged = true;
            }

            // A null colour entry for this level is skipped.
            if (_copyFormatInformation.BulletRgb.Updated &&
                bulletInFormatPainter.CanGetFontColorRgb() &&
                _copyFormatInformation.BulletRgb.Value[bulletIndex] != null &&
                !bulletInFormatPainter.FontColor.Equals(_copyFormatInformation.BulletRgb.Value[bulletIndex]))
            {
                bulletInFormatPainter.FontColor = new PuColor(_copyFormatInformation.BulletRgb.Value[bulletIndex].Rgb);
                hasChanged = true;
            }

            // Paragraph spacing rules and values are copied per level, alongside the bullet
            // settings.
            if (_copyFormatInformation.ParagraphLineRuleAfter.Updated &&
                paragraphFormat.LineRuleAfter != _copyFormatInformation.ParagraphLineRuleAfter.Value[bulletIndex])
            {
                paragraphFormat.LineRuleAfter = _copyFormatInformation.ParagraphLineRuleAfter.Value[bulletIndex];
                hasChanged = true;
            }

            if (_copyFormatInformation.ParagraphLineRuleBefore.Updated &&
                paragraphFormat.LineRuleBefore != _copyFormatInformation.ParagraphLineRuleBefore.Value[bulletIndex])
            {
                paragraphFormat.LineRuleBefore = _copyFormatInformation.ParagraphLineRuleBefore.Value[bulletIndex];
                hasChanged = true;
            }

            if (_copyFormatInformation.ParagraphLineRuleWithin.Updated &&
                paragraphFormat.LineRuleWithin != _copyFormatInformation.ParagraphLineRuleWithin.Value[bulletIndex])
            {
                paragraphFormat.LineRuleWithin = _copyFormatInformation.ParagraphLineRuleWithin.Value[bulletIndex];
                hasChanged = true;
            }

            if (_copyFormatInformation.ParagraphSpaceWithin.Updated &&
                !paragraphFormat.SpaceWithin.EqualsTo(_copyFormatInformation.ParagraphSpaceWithin.Value[bulletIndex]))
            {
                paragraphFormat.SpaceWithin = _copyFormatInformation.ParagraphSpaceWithin.Value[bulletIndex];
                hasChanged = true;
            }

            if (_copyFormatInformation.ParagraphSpaceAfter.Updated &&
                !paragraphFormat.SpaceAfter.EqualsTo(_copyFormatInformation.ParagraphSpaceAfter.Value[bulletIndex]))
            {
                paragraphFormat.SpaceAfter = _copyFormatInformation.ParagraphSpaceAfter.Value[bulletIndex];
                hasChanged = true;
            }

            if (_copyFormatInformation.ParagraphSpaceBefore.Updated &&
                !paragraphFormat.SpaceBefore.EqualsTo(_copyFormatInformation.ParagraphSpaceBefore.Value[bulletIndex]))
            {
                paragraphFormat.SpaceBefore = _copyFormatInformation.ParagraphSpaceBefore.Value[bulletIndex];
                hasChanged = true;
            }

            // Whether the bullet follows the text colour is copied last.
            if (_copyFormatInformation.BulletUseTextColor.Updated &&
                paragraphFormat.Bullet.UseTextColor != _copyFormatInformation.BulletUseTextColor.Value[bulletIndex])
            {
                paragraphFormat.Bullet.UseTextColor = _copyFormatInformation.BulletUseTextColor.Value[bulletIndex];
                hasChanged = true;
            }

            return hasChanged;
        }

        /// <summary>
        /// Applies captured bullet levels to each bulleted paragraph of the shape.
        /// </summary>
        private bool ApplyBulletFormatToText(PptShape shape)
        {
            var hasChanged = false;
            // Paragraphs are read through a one-based index, like the other COM collections here.
            var paragraphCount = shape.Paragraphs().Count;

            for (var i = 1; i <= paragraphCount; i++)
            {
                var paragraph = shape.Paragraphs(i);
                // Wrapped with the undo service so paragraph writes are tracked.
                var paragraphFormat = new PptParagraphFormat(paragraph.ParagraphFormat, _officeUndoService);
                var bulletFormat = paragraphFormat.Bullet;
                // Paragraphs with no bullet or with numbering are skipped.
                if (bulletFormat.Type != PpBulletType.ppBulletNone &&
                    bulletFormat.Type != PpBulletType.ppBulletNumbered)
                {
                    // Every captured level is tried; CopyBulletFormat applies only the one whose
                    // recorded indent matches the paragraph, so if two entries share a level, both
                    // are written and the later one wins.
                    for (var index = 0; index < _copyFormatInformation.BulletIndentLevels.Value; index++)
                    {
                        hasChanged = CopyBulletFormat(paragraphFormat, paragraph.IndentLevel, index) || hasChanged;
                    }
                }
            }

            return hasChanged;
        }


        /// <summary>
        /// Runs each checked text group in turn: font, anchor, margins, line spacing and bullets.
        /// </summary>
        private bool ApplyFormatToText(PptShape shape)
        {
            var hasChanged = false;

            if (FontSizeAndColorChecked)
            {
                // A plain assignment is enough here, since hasChanged is still false at this
                // point.
                hasChanged = ApplyFontToText(shape);
            }

            if (TextAnchorChecked)
            {
                hasChanged = ApplyAnchorToText(shape) || hasChanged;
            }

            if (MarginsChecked)
            {
                hasChanged = ApplyMarginsToText(shape) || hasChanged;
            }

            if (LineSpacingChecked)
            {
                hasChanged = ApplyLineSpacingToText(shape) || hasChanged;
            }

            // Bullets also need BulletIndentLevels to be captured, because the level loop takes
            // its bound from it.
            if (BulletChecked && _copyFormatInformation.BulletIndentLevels.Updated)
            {
                hasChanged = ApplyBulletFormatToText(shape) || hasChanged;
            }

            return hasChanged;
        }

        /// <summary>
        /// Copies fill visibility, colours, transparency and fill type.
        /// </summary>
        private bool ApplyFormatToFill(PptShape shape)
        {
            var hasChanged = false;

            // Visibility is written whenever captured and counts as a change even if the value was
            // already the same.
            if (_copyFormatInformation.IsFillVisible.Updated)
            {
                shape.FillVisible = _copyFormatInformation.IsFillVisible.Value;
                hasChanged = true;
            }

            // HasFill is read after the visibility write, so it sees the state just set; without a
            // fill only the visibility change is reported.
            if (!shape.HasFill())
            {
                return hasChanged;
            }

            // Fore and back colours are written as new PuColor values from the captured Rgb, and
            // only when the shape's RGB can be read.
            if (_copyFormatInformation.FillForeColor.Updated &&
                shape.CanGetFillForeColorRgb() &&
                !shape.FillForeColor.Equals(_copyFormatInformation.FillForeColor.Value))
            {
                shape.FillForeColor = new PuColor(_copyFormatInformation.FillForeColor.Value.Rgb);
                hasChanged = true;
            }

            if (_copyFormatInformation.FillBackColor.Updated &&
                shape.CanGetFillBackColorRgb() &&
                !shape.FillBackColor.Equals(_copyFormatInformation.FillBackColor.Value))
            {
                shape.FillBackColor = new PuColor(_copyFormatInformation.FillBackColor.Value.Rgb);
                hasChanged = true;
            }

            // Only captured transparencies that pass InBetween(0f, 1f) are written.
            if (_copyFormatInformation.FillTransparency.Updated &&
                !shape.FillTransparency.EqualsTo(_copyFormatInformation.FillTransparency.Value) &&
                _copyFormatInformation.FillTransparency.Value.InBetween(0f, 1f))
            {
                shape.FillTransparency = _copyFormatInformation.FillTransparency.Value;
                hasChanged = true;
            }

            // The gradient and solid checks are separate ifs; solid always calls FillSolid and
            // counts as a change.
            if (_copyFormatInformation.FillType.Updated)
            {
                if (_copyFormatInformation.FillType.Value == MsoFillType.msoFillGradient &&
                    ((GradientPpt)_copyFormatInformation.FillGradient.Value).ApplyToShape(shape))
                {
                    hasChanged = true;
                }

                if (_copyFormatInformation.FillType.Value == MsoFillType.msoFillSolid)
                {
                    shape.FillSolid();
                    hasChanged = true;
                }
            }

            return hasChanged;
        }

        /// <summary>
        /// Copies line visibility, then weight, dash style and colour.
        /// </summary>
        private bool ApplyFormatToLine(PptShape shape)
        {
            var hasChanged = false;

            // Visibility is compared and set first, so the HasLine test below sees the new state.
            if (_copyFormatInformation.IsLineVisible.Updated &&
                shape.LineVisible != _copyFormatInformation.IsLineVisible.Value)
            {
                shape.LineVisible = _copyFormatInformation.IsLineVisible.Value;
                hasChanged = true;
            }

            // The other line properties are written only when the shape has a line.
            if (shape.HasLine())
            {
                if (_copyFormatInformation.LineWeight.Updated &&
                    !shape.LineWeight.EqualsTo(_copyFormatInformation.LineWeight.Value))
                {
                    shape.LineWeight = _copyFormatInformation.LineWeight.Value;
                    hasChanged = true;
                }

                if (_copyFormatInformation.LineDashStyle.Updated &&
                    shape.LineDashStyle != _copyFormatInformation.LineDashStyle.Value)
                {
                    shape.LineDashStyle = _copyFormatInformation.LineDashStyle.Value;
                    hasChanged = true;
                }

                // Colours are compared by their Rgb integer values.
                if (_copyFormatInformation.LineRgb.Updated &&
                    shape.CanGetLineForeColorRgb() &&
                    shape.LineForeColor.Rgb != _copyFormatInformation.LineRgb.Value.Rgb)
                {
                    shape.LineForeColor = new PuColor(_copyFormatInformation.LineRgb.Value.Rgb);
                    hasChanged = true;
                }
            }

            return hasChanged;
        }

        /// <summary>
        /// Changes the AutoShape type when it differs from the captured one.
        /// </summary>
        private bool ApplyFormatToSameType(PptShape shape)
        {
            var hasChanged = false;
            // msoShapeMixed is not a concrete shape type, so it is never written.
            if (shape.AutoShapeType != _copyFormatInformation.Type.Value && _copyFormatInformation.Type.Value != MsoAutoShapeType.msoShapeMixed)
            {
                // An ArgumentException means this shape's type cannot be changed; it is reported
                // as no change.
                try
                {
                    shape.AutoShapeType = _copyFormatInformation.Type.Value;
                    hasChanged = true;
                }
                catch (ArgumentException)
                {
                    //shape cannot be changed, we ignore it.
                    return false;
                }
            }

            return hasChanged;
        }

        /// <summary>
        /// Copies adjustment handle values by index.
        /// </summary>
        private bool ApplyFormatToAdjustments(PptShape shape)
        {
            if (!_copyFormatInformation.Adjustments.Updated)
            {
                return false;
            }

            var hasChanged = false;
            // Only indexes present on both sides are copied; for example, a shape with 3 handles
            // and a capture with 1 gets only handle 1.
            var count = Math.Min(shape.Adjustments.Count, _copyFormatInformation.Adjustments.Value.Count);
            for (var i = 1; i <= count; i++)
            {
                // Both sides are read with the same index i, starting at 1.
                if (!shape.Adjustments[i].EqualsTo(_copyFormatInformation.Adjustments.Value[i]))
                {
                    shape.Adjustments[i] = _copyFormatInformation.Adjustments.Value[i];
                    hasChanged = true;
                }
            }

            return hasChanged;
        }

        /// <summary>
        /// Copies callout type, gap and angle, each only when it differs from the shape's current
        /// value.
        /// </summary>
        private bool ApplyFormatToCallout(PptShape shape)
        {
            var hasChanged = false;
            if (shape.CalloutType != _copyFormatInformation.CalloutType.Value)
            {
                shape.CalloutType = _copyFormatInformation.CalloutType.Value;
                hasChanged = true;
            }

            if (!shape.CalloutGap.EqualsTo(_copyFormatInformation.CalloutGap.Value))
            {
                shape.CalloutGap = _copyFormatInformation.CalloutGap.Value;
                hasChanged = true;
            }

            if (shape.CalloutAngle != _copyFormatInformation.CalloutAngle.Value)
            {
                shape.CalloutAngle = _copyFormatInformation.CalloutAngle.Value;
                hasChanged = true;
            }

            return hasChanged;
        }

        /// <summary>
        /// Writes the captured height and width, each only when captured and different.
        /// </summary>
        private bool ApplyFormatToSize(PptShape shape)
        {
            var hasChanged = false;
            // Shape-to-fit-text autosize is switched off first, since otherwise PowerPoint resizes
            // the shape to its text after the write; this switch alone is not counted as a change.
            if (shape.HasTextFrame() && shape.AutoSize == MsoAutoSize.msoAutoSizeShapeToFitText)
            {
                shape.AutoSize = MsoAutoSize.msoAutoSizeNone;
            }

            // As for charts, a locked aspect ratio is cleared while height and width are written
            // and restored afterwards, so the width does not rescale the pasted height.
            var lockRatio = shape.LockAspectRatio;
            try
            {
                if (shape.IsLocked())
                {
                    shape.LockAspectRatio = MsoTriState.msoFalse;
                }

                // Height is written before width while the aspect lock is off.
                if (_copyFormatInformation.Height.Updated && !shape.Height.EqualsTo(_copyFormatInformation.Height.Value))
                {
                    shape.Height = _copyFormatInformation.Height.Value;
                    hasChanged = true;
                }

                if (_copyFormatInformation.Width.Updated && !shape.Width.EqualsTo(_copyFormatInformation.Width.Value))
                {
                    shape.Width = _copyFormatInformation.Width.Value;
                    hasChanged = true;
                }
            }
            finally
            {
                // Runs even when a write throws, so the shape keeps its original aspect lock.
                shape.LockAspectRatio = lockRatio;
            }

            return hasChanged;
        }

        /// <summary>
        /// Copies the captured Top and then Left, each only when captured and different.
        /// </summary>
        private bool ApplyFormatToPosition(PptShape shape)
        {
            var hasChanged = false;
            if (_copyFormatInformation.Top.Updated && !shape.Top.EqualsTo(_copyFormatInformation.Top.Value))
            {
                shape.Top = _copyFormatInformation.Top.Value;
                hasChanged = true;
            }

            if (_copyFormatInformation.Left.Updated && !shape.Left.EqualsTo(_copyFormatInformation.Left.Value))
            {
                shape.Left = _copyFormatInformation.Left.Value;
                hasChanged = true;
            }

            return hasChanged;
        }
    }
}
