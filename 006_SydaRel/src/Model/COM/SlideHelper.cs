/*
 * Wraps the PowerPoint instance supplied by the application provider and runs editing commands
 * against its active window, selection and presentation. It covers four areas: creating shapes,
 * checking the selection, rewriting text, and inserting composite objects such as Harvey balls,
 * sticky notes, summary slides, library images and Excel link hyperlinks. Most commands first call
 * a selection guard, then walk the current ShapeRange with 1-based COM indexes. The guards build
 * on each other: HasShapeOrTextSelection calls HasShapeSelection and HasTextSelection, and both of
 * those call HasSelection. Image insertion tries a selected empty picture placeholder first, then
 * any empty picture placeholder (photos only), and finally a free-standing picture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Links;
using ExcelPptLinkType = ZaltaVan.Model.Links.ExcelPptLinkType;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Pictures;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.COM.Extensions;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.SmartPainter;
using SydaRel.Model.StickyNotes;
using SydaRel.Model.Tools;
using SydaRel.Views.Content.Tools;
using SydaRel.Views.SmartPainter;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model.Scientific.Geometry;
using PuCommon.Model.Serialization;
using ZaltaVan.Views.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using PuTranslations.Properties;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.COM
{
    /// <summary>
    /// Keeps no state of its own apart from the injected services, so every member reads the live
    /// window, selection and presentation at the moment it is called.
    /// </summary>
    class SlideHelper : ISlideHelper
    {
        /// <summary>
        /// Receives the warnings and success messages raised here; the guards that take a notify
        /// argument post only when it is true.
        /// </summary>
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Passed, together with the undo service, into the PptShape and PptSlide wrappers this
        /// class builds.
        /// </summary>
        private readonly IOfficeColorManager _colorManager;
        /// <summary>
        /// Also opens the undo transaction around sticky-note insertion and is handed to the
        /// PptTextRange wrappers.
        /// </summary>
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Queried on every access through PptApplication, so the application object is never held
        /// between calls.
        /// </summary>
        private readonly IPptApplicationProvider _pptApplicationProvider;

        public const int SECTION_MAX_LENGTH = 255;
        /// <summary>
        /// DoUpdateTextLink appends this after the last run when the target range ends with a
        /// paragraph mark, before it overwrites the text.
        /// </summary>
        private const string MARKER_TO_DELETE = " ";
        /// <summary>
        /// PowerPoint's paragraph separator. DoUpdateTextLink checks whether a range ends with it
        /// and appends it again after rewriting the range.
        /// </summary>
        private const string EOL = "\r";

        public SlideHelper(INotificationManager notificationManager, IOfficeColorManager colorManager, IOfficeUndoService undoService, IPptApplicationProvider pptApplicationProvider)
        {
            _notificationManager = notificationManager;
            _colorManager = colorManager;
            _undoService = undoService;
            _pptApplicationProvider = pptApplicationProvider;
        }

        /// <summary>
        /// Resolved through the provider on each read, so it follows whatever instance the provider
        /// currently returns.
        /// </summary>
        private IPptApplication PptApplication
        {
            get
            {
                return _pptApplicationProvider.PptApplication;
            }
        }

        /// <summary>
        /// Read in points from the active presentation each time; it is used to centre, fit and
        /// size inserted content.
        /// </summary>
        public float SlideWidth
        {
            get
            {
                return PptApplication.ActivePresentation.SlideWidth;
            }
        }

        public float SlideHeight
        {
            get
            {
                return PptApplication.ActivePresentation.SlideHeight;
            }
        }

        #region ISlideHelper members

        /// <summary>
        /// Creates the shape and applies the default shape properties. It then writes the geometry
        /// a second time, so the final left, top, width and height equal the arguments whatever the
        /// defaults step sets.
        /// </summary>
        public PptShape AddShape(IPptSlide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            PptShape shape = slide.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            shape.SetDefaultShapeProperties();
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            return shape;
        }

        /// <summary>
        /// Returns the shape exactly as PowerPoint creates it, with no default properties applied
        /// and no geometry rewritten.
        /// </summary>
        public PptShape AddDefaultShape(IPptSlide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            PptShape shape = slide.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            return shape;
        }

        /// <summary>
        /// Same steps as the slide overload, but the shape goes onto a custom layout: defaults
        /// first, then the requested geometry written again.
        /// </summary>
        public PptShape AddShape(IPptCustomLayout customLayout, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            PptShape shape = customLayout.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            shape.SetDefaultShapeProperties();
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            return shape;
        }

        /// <summary>
        /// Works on raw interop objects. It runs CleanAfterInsert and then writes the geometry
        /// again. CreateSummary builds its title and content boxes with it.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.Shape AddTextBox(Microsoft.Office.Interop.PowerPoint.Slide slide, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.PowerPoint.Shape shape = slide.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
            shape.CleanAfterInsert();
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            return shape;
        }

        /// <summary>
        /// Endpoints are passed straight to PowerPoint. Only the default line properties are
        /// applied, and the geometry is not written again.
        /// </summary>
        public PptShape AddLine(IPptSlide slide, float beginX, float beginY, float endX, float endY)
        {
            PptShape lineShape = slide.Shapes.AddLine(beginX, beginY, endX, endY);
            lineShape.SetDefaultLineProperties();
            return lineShape;
        }

        /// <summary>
        /// A width and height of -1 tell PowerPoint to size the picture from the image file itself.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.Shape AddPicture(Microsoft.Office.Interop.PowerPoint.Slide slide, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top)
        {
            Microsoft.Office.Interop.PowerPoint.Shape shapePicture = slide.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, -1, -1);
            return shapePicture;
        }

        /// <summary>
        /// The placeholder paths use this overload to fit the picture into the bounding box of the
        /// placeholder it replaces.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.Shape AddPicture(Microsoft.Office.Interop.PowerPoint.Slide slide, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.PowerPoint.Shape shapePicture = slide.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height);
            return shapePicture;
        }

        /// <summary>
        /// A percentage of -1 inserts nothing, although the current shape selection is still
        /// cleared. Any other value builds an outlined oval and a pie wedge, groups them, and tags
        /// the group with the percentage.
        /// </summary>
        public void InsertHarvey(int percentage, PuColor puColor)
        {
            LogHelper.Information($"Inserting an harvey ball");
            // Clearing first matters because the two new shapes are added with Select(false) and
            // then the whole selection is grouped; shapes left selected would be pulled into the
            // group.
            UnSelectShapes();
            if (percentage != -1)
            {
                PptSlide activeSlide = new PptSlide((Slide)PptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager);
                // Half the slide size is used as left and top, so the top-left corner sits at the
                // slide centre. On a 960 by 540 slide that puts the 25-point shape at 480, 270.
                PptShape harveyOval = AddShape(activeSlide, MsoAutoShapeType.msoShapeOval, SlideWidth / 2, SlideHeight / 2, 25, 25);
                harveyOval.FillForeColor = ColorHelper.WhiteColor;
                harveyOval.LineWeight = 0.25f;

                // The pie is created at the same spot and size as the oval, so the two overlap
                // exactly.
                PptShape harveyBall = AddShape(activeSlide, MsoAutoShapeType.msoShapePie, SlideWidth / 2, SlideHeight / 2, 25, 25);
                harveyBall.IncrementRotation(270);
                harveyBall.LineVisible = MsoTriState.msoFalse;
                // The second adjustment receives an angle in degrees derived from the percentage:
                // 25 gives 90, 40 gives 144 and 100 gives 360.
                harveyBall.Adjustments[2] = (percentage * 360f) / 100f;

                harveyOval.LineForeColor = puColor;
                harveyBall.FillForeColor = puColor;
                // At 0 % the pie is painted white and the outlined oval is brought above it, so
                // the oval rather than the wedge is on top.
                if (percentage == 0)
                {
                    harveyBall.FillForeColor = ColorHelper.WhiteColor;
                    harveyOval.ZOrder(MsoZOrderCmd.msoBringToFront);
                }

                // The names and tags are fixed strings. The percentage is stored as its decimal
                // text, for example "40", on the group.
                harveyOval.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL";
                harveyBall.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL";
                harveyOval.Select(false);
                harveyBall.Select(false);

                // Groups whatever is selected now, which after the earlier clear is just the oval
                // and the pie.
                Microsoft.Office.Interop.PowerPoint.Shape harvey = PptApplication.ActiveWindow.Selection.ShapeRange.Group();
                // Locking the ratio keeps the grouped oval and wedge in proportion when the group
                // is resized.
                harvey.LockAspectRatio = MsoTriState.msoTrue;
                harvey.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY";
                harvey.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY");
                harvey.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE", percentage.ToString());
                harvey.Select(MsoTriState.msoTrue);
                FeatureUsageHelper.Update("PPT.DIAGRAMS.HARVEY.INSERT");
            }
        }

        /// <summary>
        /// Icons pass PuPhotoFormat.Unknown, so the Portrait and FullSlide sizing in
        /// InsertImageInSlide does not apply. insertFactor scales the icon instead.
        /// </summary>
        public void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, PuLibraryItemResource puLibraryItemResource, bool isIcon, bool canRecolorIcons, float insertFactor, IUserSettingsManagerPu userSettingsPu)
        {
            InsertImage(activePresentation, activeSlide, puLibraryItemResource, PuPhotoFormat.Unknown, isIcon, canRecolorIcons, insertFactor, userSettingsPu);
        }

        /// <summary>
        /// Maps the Pexels format to the internal format, then inserts as a non-icon photo with a
        /// scale factor of 1.
        /// </summary>
        public void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format, IUserSettingsManagerPu userSettingsPu)
        {
            PuPhotoFormat puPhotoInsertionFormat = GetPuPhotoInsertionFormat(format);
            InsertImage(activePresentation, activeSlide, puLibraryItemResource, puPhotoInsertionFormat, false, false, 1f, userSettingsPu);
        }

        /// <summary>
        /// Same path as the Pexels overload, using the Unsplash mapping.
        /// </summary>
        public void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, PuLibraryItemResource puLibraryItemResource, PuUnsplashPhotoFormat format, IUserSettingsManagerPu userSettingsPu)
        {
            PuPhotoFormat puPhotoInsertionFormat = GetPuPhotoInsertionFormat(format);
            InsertImage(activePresentation, activeSlide, puLibraryItemResource, puPhotoInsertionFormat, false, false, 1f, userSettingsPu);
        }

        /// <summary>
        /// Library pictures without a format default to FullSlide, so they are stretched to cover
        /// the slide unless a placeholder takes them.
        /// </summary>
        public void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, PuLibraryItemResource puLibraryItemResource, IUserSettingsManagerPu userSettingsPu)
        {
            InsertImage(activePresentation, activeSlide, puLibraryItemResource, PuPhotoFormat.FullSlide, false, false, 1f, userSettingsPu);
        }

        /// <summary>
        /// Starts from a 60 by 60 box and lets SetPreviewSize adjust it from the shape's current
        /// size. Both sides are then multiplied by insertFactor, so a factor of 2 doubles whatever
        /// size that step produces.
        /// </summary>
        public void ResizeIconShape(Microsoft.Office.Interop.PowerPoint.Shape shape, float insertFactor)
        {
            PuSize iconSize = new PuSize(60, 60);
            iconSize.SetPreviewSize(shape.Width, shape.Height);
            shape.Width = iconSize.Width * insertFactor;
            shape.Height = iconSize.Height * insertFactor;
        }

        /// <summary>
        /// Same computation as the Shape overload, applied to a ShapeRange.
        /// </summary>
        public void ResizeIconShape(Microsoft.Office.Interop.PowerPoint.ShapeRange shape, float insertFactor)
        {
            PuSize iconSize = new PuSize(60, 60);
            iconSize.SetPreviewSize(shape.Width, shape.Height);
            shape.Width = iconSize.Width * insertFactor;
            shape.Height = iconSize.Height * insertFactor;
        }

        /// <summary>
        /// Builds the tools view for the requested tool type and shows it as an Office dialog.
        /// </summary>
        public void ManageTools(InsertToolType insertToolType, IPuServiceProvider serviceProvider)
        {
            InsertToolsView insertToolView = new InsertToolsView(insertToolType, serviceProvider);
            DialogHelper.Instance.ShowAsOfficeDialog(insertToolView);
        }

        /// <summary>
        /// Each shape is toggled on its own. Margins are removed if present; otherwise the code
        /// tries to add them. For a text shape, removal failing means TryAddInternalMargins will
        /// add them, so every text shape changes state.
        /// </summary>
        public void ToggleInternalMargins()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            // Counts only shapes that gained margins. For a selection with one padded text box,
            // one picture and one bare text box, the count is 1.
            int shapesWhereMarginsWereAdded = 0;
            for (int i = 1; i <= PptApplication.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                PptShape selectedShape = PptApplication.ActiveWindow2.Selection.ShapeRange[i];
                if (!TryRemoveInternalMargins(selectedShape) && TryAddInternalMargins(selectedShape))
                {
                    shapesWhereMarginsWereAdded++;
                }
            }
            FeatureUsageHelper.Update("PPT.TEXT_AND_SHAPES.CHANGE", shapesWhereMarginsWereAdded);
        }

        /// <summary>
        /// Succeeds only when HasInternalMargins is true. In that case it clears the ruler
        /// indentation and sets all four margins to 0.
        /// </summary>
        public bool TryRemoveInternalMargins(PptShape shape)
        {
            if (HasInternalMargins(shape))
            {
                shape.InteropShape.RemoveRulerIndentation();
                shape.MarginBottom = 0;
                shape.MarginTop = 0;
                shape.MarginLeft = 0;
                shape.MarginRight = 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false without notifying when there is no shape or text selection, or when the
        /// selection has no shape range. Otherwise it is true as soon as one selected shape has
        /// margins.
        /// </summary>
        public bool HasInternalMargins()
        {
            if (!HasShapeOrTextSelection(notify: false) || !PptApplication.ActiveWindow.Selection.SupportsShapeRange())
                return false;

            for (int i = 1; i <= PptApplication.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                PptShape selectedShape = PptApplication.ActiveWindow2.Selection.ShapeRange[i];
                if (HasInternalMargins(selectedShape))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shapes without text never count. Ruler indentation alone is enough. Otherwise all four
        /// margins must pass HasValue; one margin failing it makes the whole shape count as having
        /// none.
        /// </summary>
        public bool HasInternalMargins(PptShape shape)
        {
            if (!shape.HasText())
                return false;

            if (shape.InteropShape.HasRulerIndentation())
                return true;

            if (shape.MarginTop.HasValue() && shape.MarginLeft.HasValue() && shape.MarginRight.HasValue() && shape.MarginBottom.HasValue())
                return true;
            return false;
        }

        /// <summary>
        /// Ruler indentation is removed from any text shape, even when the method then returns
        /// false. Margins are written only when at least one side fails HasValue.
        /// </summary>
        public bool TryAddInternalMargins(PptShape shape)
        {
            if (!shape.HasText())
                return false;

            shape.InteropShape.RemoveRulerIndentation();

            if (!shape.MarginTop.HasValue() || !shape.MarginLeft.HasValue() || !shape.MarginRight.HasValue() || !shape.MarginBottom.HasValue())
            {
                // Applies fixed margins in points: 3 at top and bottom, 7 at left and right.
                shape.MarginBottom = 3;
                shape.MarginTop = 3;
                shape.MarginLeft = 7;
                shape.MarginRight = 7;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves its services from the provider instead of the fields. It requires exactly one
        /// ungrouped shape and hands that shape's wrapper to the smart painter service, which
        /// records its format for a later apply.
        /// </summary>
        public void SmartPainterCopyFormat(IPuServiceProvider serviceProvider)
        {
            INotificationManager notificationManager = serviceProvider.GetService<INotificationManager>();
            IOfficeColorManager colorManager = serviceProvider.GetService<IOfficeColorManager>();
            IOfficeUndoService undoService = serviceProvider.GetService<IOfficeUndoService>();
            if (!HasShapeOrTextSelection(notify: true))
                return;

            // Having passed the guard, a text selection also yields a ShapeRange, so text inside
            // one shape counts as selecting that shape.
            ShapeRange shapes = PptApplication.ActiveWindow.Selection.ShapeRange;
            if (shapes.Count > 1)
            {
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED, Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED, NotificationType.Warning));
                return;
            }

            Microsoft.Office.Interop.PowerPoint.Shape sourceShape = shapes[1];
            if (sourceShape.IsGroup())
            {
                // The private UnGroupShape method is passed along with this warning.
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_SMART_PAINTER, Translations.NOTIFICATION_TITLE_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_SMART_PAINTER, NotificationType.Warning, UnGroupShape));
                return;
            }

            IPptSmartPainterService pptSmartPainterService = serviceProvider.GetService<IPptSmartPainterService>();
            pptSmartPainterService.CreateCopyFormatInformation(new PptShape(sourceShape, undoService, colorManager));
            notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_BEEN_COPIED_USE_SMART_PAINTER_APPLY_TO_REUSE_ITS_PROPERTIES_ON_ANOTHER_SHAPE, Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_BEEN_COPIED_USE_SMART_PAINTER_APPLY_TO_REUSE_ITS_PROPERTIES_ON_ANOTHER_SHAPE, NotificationType.Success));
        }

        /// <summary>
        /// Refuses with a warning until a format has been copied, that is, until CanPaste is true.
        /// Otherwise it opens the apply dialog, which receives the same service instance.
        /// </summary>
        public void SmartPainterApplyFormat(IPuServiceProvider serviceProvider)
        {
            INotificationManager notificationManager = serviceProvider.GetService<INotificationManager>();
            IPptSmartPainterService pptSmartPainterService = serviceProvider.GetService<IPptSmartPainterService>();
            if (!pptSmartPainterService.CanPaste)
            {
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_MUST_CHOOSE_A_SHAPE_AND_COPY_ITS_FORMAT_BEFORE, Translations.NOTIFICATION_TITLE_YOU_MUST_CHOOSE_A_SHAPE_AND_COPY_ITS_FORMAT_BEFORE, NotificationType.Warning));
                return;
            }

            SmartPainterApplyFormatView smartPainterApplyFormatView = new SmartPainterApplyFormatView(pptSmartPainterService, serviceProvider);
            DialogHelper.Instance.ShowAsOfficeDialog(smartPainterApplyFormatView);
        }

        /// <summary>
        /// Needs a text selection and notifies if there is none. An empty selection (just a caret)
        /// falls back to the whole text of the shape. A selection made only of spaces or line
        /// breaks gets a warning and returns null.
        /// </summary>
        public PptTextRange GetSmartRewordingTextRangeSelected()
        {
            if (!HasTextSelection(true))
                return null;

            PptTextRange textRange = PptApplication.ActiveWindow2.Selection.TextRange2;
            if (textRange.Text.Length == 0)
                return GetSmartRewordingTextRangeInShape();

            if (textRange.Text.Trim().Length == 0)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_NO_TEXT_SELECTED, Translations.NOTIFICATION_TITLE_NO_TEXT_SELECTED, NotificationType.Warning));
                return null;
            }
            return textRange;
        }

        /// <summary>
        /// Returns the full text range of exactly one ungrouped shape that has text. Each failed
        /// condition posts its own warning and returns null.
        /// </summary>
        public PptTextRange GetSmartRewordingTextRangeInShape()
        {
            if (!HasShapeOrTextSelection(true))
                return null;

            ShapeRange shapes = PptApplication.ActiveWindow.Selection.ShapeRange;
            if (shapes.Count > 1)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED, Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED, NotificationType.Warning));
                return null;
            }

            Microsoft.Office.Interop.PowerPoint.Shape shape = shapes[1];
            if (shape.IsGroup())
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_AI_REWORDING, Translations.NOTIFICATION_TITLE_PLEASE_UNGROUP_SHAPES_BEFORE_USING_AI_REWORDING, NotificationType.Warning, UnGroupShape));
                return null;
            }

            if (!shape.HasText())
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME, Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME, NotificationType.Warning));
                return null;
            }
            return new PptTextRange(shape.TextFrame.TextRange, _undoService);
        }

        /// <summary>
        /// For every selected line, sets the smaller of width and height to 0, so a nearly
        /// horizontal line becomes horizontal and a nearly vertical one vertical.
        /// </summary>
        public void StraightenLine()
        {
            if (!HasShapeSelection(notify: true))
                return;

            bool isLineStraighten = false;
            int shapeWithNoLine = 0;
            int numberOfStraightenedLines = 0;
            for (int i = 1; i <= PptApplication.ActiveWindow2.Selection.ShapeRange.Count; i++)
            {
                PptShape shape = PptApplication.ActiveWindow2.Selection.ShapeRange[i];
                // Shapes that are not lines are counted only to decide whether the warning below
                // is shown.
                if (!shape.IsLine())
                {
                    shapeWithNoLine++;
                    continue;
                }

                // Lines whose width or height rounds to 0 are already straight and are skipped.
                // Convert.ToInt32 rounds to the nearest even value, so a height of 0.5 counts as 0
                // but 1.5 does not.
                if (Convert.ToInt32(shape.Width) == 0 || Convert.ToInt32(shape.Height) == 0)
                    continue;

                // Worked cases: width 100 and height 3 gives height 0; width 2 and height 80 gives
                // width 0; equal sides fall to the else branch and lose their height.
                if (shape.Width < shape.Height)
                {
                    shape.Width = 0;
                }
                else
                {
                    shape.Height = 0;
                }
                isLineStraighten = true;
                numberOfStraightenedLines++;
            }

            // Warns only when non-line shapes were selected and no line changed. A selection of
            // lines that are already straight produces no warning and records a count of 0.
            if (shapeWithNoLine > 0 && !isLineStraighten)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_LINE_OR_ARROWS_CAN_BE_STRAIGHTENED, Translations.NOTIFICATION_TITLE_ONLY_LINE_OR_ARROWS_CAN_BE_STRAIGHTENED, NotificationType.Warning));
                return;
            }
            FeatureUsageHelper.Update("PPT.STRAIGHTEN_LINE.APPLY", numberOfStraightenedLines);
        }

        /// <summary>
        /// Asks ApplicationPaths for a free output path named after "Mini slide" with a .png
        /// extension, then exports to it.
        /// </summary>
        public string DoExportMiniSlide(int slideIndex)
        {
            string miniSlidePath = ApplicationPaths.GetAvailableOutputFilePath("Mini slide", ".png");
            return DoExportMiniSlide(slideIndex, miniSlidePath);
        }

        /// <summary>
        /// slideIndex is the 1-based position in the active presentation. Failures are logged and
        /// reported by returning string.Empty in place of the path.
        /// </summary>
        public string DoExportMiniSlide(int slideIndex, string miniSlidePath)
        {
            try
            {
                // Width in pixels is the slide width in points, rounded; height keeps the slide's
                // ratio. A 960 by 540 slide exports at 960 by 540, and a 720 by 405 slide at 720
                // by 405.
                int exportWidth = (int)PptApplication.ActivePresentation.SlideWidth.Round();
                int exportHeight = ((float)exportWidth * SlideHeight / SlideWidth).Round();
                PresentationExportHelper.ExportSlideToPNG(PptApplication.ActivePresentation.Slides[slideIndex], miniSlidePath, exportWidth, exportHeight);

                return miniSlidePath;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Inserts a slide before the earliest selected slide, clears it, and fills it with a title
        /// box and a list of the selected slides' titles. Each line then becomes a hyperlink to its
        /// slide.
        /// </summary>
        public void CreateSummary()
        {
            if (!HasSlideSelection(notify: true))
                return;

            // At least two slides are required; the new slide also borrows its layout from slide
            // 2, which must exist.
            if (PptApplication.ActivePresentation.Slides.Count < 2)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY, Translations.NOTIFICATION_TITLE_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY, NotificationType.Warning));
                return;
            }

            SlideRange selectedSlides = PptApplication.ActiveWindow.Selection.SlideRange;
            // Starts from the slide count and keeps the minimum SlideIndex among the selected
            // slides, so the summary lands before the first of them.
            int youngestSlideSelectedIndex = PptApplication.ActivePresentation.Slides.Count;
            for (int i = 1; i <= selectedSlides.Count; i++)
            {
                Slide selectedSlide = selectedSlides[i];
                youngestSlideSelectedIndex = Math.Min(youngestSlideSelectedIndex, selectedSlide.SlideIndex);
            }

            PptApplication.ActivePresentation.Slides.AddSlide(youngestSlideSelectedIndex, PptApplication.ActivePresentation.Slides[2].CustomLayout);

            Slide slide = PptApplication.ActivePresentation.Slides[youngestSlideSelectedIndex];
            // The layout may bring placeholders with it. All shapes are deleted so only the two
            // text boxes added below remain.
            RemoveShapes(slide);

            // Geometry uses a margin of one fourteenth of the slide. On 960 by 540 the title box
            // sits at about 68.6, 38.6 and is about 822.9 wide and 77.1 high.
            Microsoft.Office.Interop.PowerPoint.Shape textboxTitle = AddTextBox(slide, MsoTextOrientation.msoTextOrientationHorizontal, SlideWidth / 14, SlideHeight / 14, SlideWidth - 2 * (SlideWidth / 14), SlideHeight - (12 * (SlideHeight / 14)));
            textboxTitle.TextFrame.TextRange.Text = Translations.SUMMARY;

            // The content box starts three fourteenths lower than the title. On 960 by 540 its top
            // is about 154.3 and its height about 347.1.
            Microsoft.Office.Interop.PowerPoint.Shape textBoxContent = AddTextBox(slide, MsoTextOrientation.msoTextOrientationHorizontal, SlideWidth / 14, SlideHeight / 14 + 3 * (SlideHeight / 14), SlideWidth - 2 * (SlideWidth / 14), SlideHeight - 5 * (SlideHeight / 14));
            textBoxContent.TextFrame.TextRange.Font.Size = 14;

            // Collects the indexes of the selected slides that have a title placeholder, sorted
            // ascending, so titles are written in slide order whatever the selection order.
            List<int> listIndexes = new List<int>();
            for (int i = 1; i <= selectedSlides.Count; i++)
            {
                Slide selectedSlide = selectedSlides[i];
                if (selectedSlide.Shapes.HasTitle == MsoTriState.msoTrue)
                    listIndexes.Add(selectedSlide.SlideIndex);
            }

            listIndexes.Sort();
            List<string> addedTitleSlides = new List<string>();

            // Each outer pass finds the slide whose index is the smallest still pending, appends
            // its title, and removes that index. Slides without a title placeholder never appear.
            for (int k = 0; k < selectedSlides.Count; k++)
            {
                for (int i = 1; i <= selectedSlides.Count; i++)
                {
                    Slide selectedSlide = selectedSlides[i];
                    if (listIndexes.Count <= 0 || selectedSlide.SlideIndex != listIndexes[0] || selectedSlide.Shapes.HasTitle != MsoTriState.msoTrue)
                        continue;

                    string titleSlide = selectedSlide.Shapes.Title.TextFrame.TextRange.Text;
                    // An empty title is replaced by the localised "slide X has no title" text
                    // built with the slide index.
                    if (string.IsNullOrEmpty(titleSlide))
                        titleSlide = string.Format(Translations.SLIDE_X_HAS_NO_TITLE, selectedSlide.SlideIndex.ToString());

                    // A title already listed gets a localised suffix with its slide index, so two
                    // slides titled "Intro" produce two distinct lines.
                    if (addedTitleSlides.Contains(titleSlide))
                        titleSlide += string.Format(Translations.SLIDE_X_LOWER, selectedSlide.SlideIndex.ToString());

                    textBoxContent.TextFrame.TextRange.Text = textBoxContent.TextFrame.TextRange.Text + titleSlide + Environment.NewLine;
                    addedTitleSlides.Add(titleSlide);
                    listIndexes.Remove(selectedSlide.SlideIndex);
                    break;
                }
            }

            // Rebuilds the same sorted index list for the linking pass, since the first pass
            // emptied it.
            listIndexes = new List<int>();
            for (int i = 1; i <= selectedSlides.Count; i++)
            {
                Slide selectedSlide = selectedSlides[i];
                if (selectedSlide.Shapes.HasTitle == MsoTriState.msoTrue)
                    listIndexes.Add(selectedSlide.SlideIndex);
            }

            listIndexes.Sort();

            int countRemoving = listIndexes.Count;
            // The box text is split into lines after normalising \r\n and \r to \n; blank entries
            // are dropped. Line n then belongs to the n-th titled slide.
            string[] tabSplit = textBoxContent.TextFrame.TextRange.Text.Replace("\r\n", "\n").Replace("\r", "\n").Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int k = 0; k < selectedSlides.Count; k++)
            {
                for (int i = 1; i <= selectedSlides.Count; i++)
                {
                    Slide selectedSlide = selectedSlides[i];
                    if (listIndexes.Count <= 0 || selectedSlide.SlideIndex != listIndexes[0] || selectedSlide.Shapes.HasTitle != MsoTriState.msoTrue)
                        continue;

                    // countRemoving minus the pending count gives 0 for the first slide handled, 1
                    // for the second, and so on. With three titled slides the lines used are 0, 1
                    // and 2.
                    string titleSlide = tabSplit[countRemoving - listIndexes.Count];
                    // Find returns the first occurrence of the line text in the box, and the
                    // hyperlink is set on that range.
                    TextRange rng = textBoxContent.TextFrame.TextRange.Find(titleSlide, 0, MsoTriState.msoFalse, MsoTriState.msoFalse);
                    // PowerPoint's internal slide link sub-address has the form
                    // "SlideID,SlideIndex,Title".
                    rng.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = selectedSlide.SlideID + "," + selectedSlide.SlideIndex + "," + titleSlide;
                    listIndexes.Remove(selectedSlide.SlideIndex);
                    break;
                }
            }
        }

        /// <summary>
        /// A toggle over the whole selection. If every shape is locked, all are unlocked. If any
        /// shape is unlocked, all are locked. For example, two locked shapes and one unlocked one
        /// all end up locked.
        /// </summary>
        public void LockAspectRatio()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            PptShapeRange shapeRange = PptApplication.ActiveWindow2.Selection.ShapeRange;
            bool mustLock = true;
            for (int i = 1; i <= shapeRange.Count; i++)
            {
                if (shapeRange[i].LockAspectRatio == MsoTriState.msoFalse)
                {
                    mustLock = false;
                    break;
                }
            }

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                shapeRange[i].LockAspectRatio = mustLock ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }
        }

        /// <summary>
        /// Passes only for a shape or text selection that involves a single shape. A multi-shape
        /// selection warns only when notify is true.
        /// </summary>
        public bool HasOneShapeOrOneTextSelection(bool notify)
        {
            if (!HasShapeOrTextSelection(notify))
                return false;

            if (PptApplication.ActiveWindow.Selection.ShapeRange.Count > 1)
            {
                if (notify)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED, Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED, NotificationType.Warning));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls both sub-checks silently, then posts one combined warning, so the user never sees
        /// separate shape and text messages.
        /// </summary>
        public bool HasShapeOrTextSelection(bool notify)
        {
            bool hasShapeOrTextSelection = HasShapeSelection(notify: false) || HasTextSelection(notify: false);
            if (!hasShapeOrTextSelection)
            {
                if (notify)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION, NotificationType.Warning));
                }
            }
            return hasShapeOrTextSelection;
        }

        /// <summary>
        /// HasSelection may already post the generic "needs a selection" warning. A selection that
        /// exists but is not of shapes gets the shape-specific one. COM errors return false
        /// silently.
        /// </summary>
        public bool HasShapeSelection(bool notify)
        {
            if (!HasSelection(notify))
                return false;

            try
            {
                if (PptApplication.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes)
                    return true;

                if (notify)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION, NotificationType.Warning));
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Always notifies on failure, with a message asking for a slide or a layout. The message
        /// is also posted if the check throws.
        /// </summary>
        public bool HasSlideSelection()
        {
            Notification slideMustBeSelectedNotification = GetSlideMustBeSelectedNotification();
            try
            {
                if (HasSlideSelection(notify: false))
                    return true;

                _notificationManager.AddNotification(slideMustBeSelectedNotification);
                return false;
            }
            catch (Exception)
            {
                _notificationManager.AddNotification(slideMustBeSelectedNotification);
                return false;
            }
        }

        /// <summary>
        /// Same behaviour as the parameterless HasSlideSelection, applied to the layout check.
        /// </summary>
        public bool HasLayoutSelection()
        {
            Notification slideMustBeSelectedNotification = GetSlideMustBeSelectedNotification();
            try
            {
                if (HasLayoutSelection(notify: false))
                    return true;

                _notificationManager.AddNotification(slideMustBeSelectedNotification);
                return false;
            }
            catch (Exception)
            {
                _notificationManager.AddNotification(slideMustBeSelectedNotification);
                return false;
            }
        }

        /// <summary>
        /// True in the slide master view and in the master thumbnails pane.
        /// </summary>
        public bool IsInMasterView()
        {
            PpViewType viewType = _pptApplicationProvider.PptApplication.ActiveWindow.ActivePane.ViewType;
            return viewType == PpViewType.ppViewSlideMaster || viewType == PpViewType.ppViewMasterThumbnails;
        }

        /// <summary>
        /// Outside master view it returns false without a message. The layout warning is posted
        /// only when reading the view or the master throws and notify is true.
        /// </summary>
        public bool HasLayoutSelection(bool notify)
        {
            try
            {
                return IsInMasterView() && _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveMaster != null;
            }
            catch (Exception)
            {
                if (notify)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION, NotificationType.Warning));
                }
                return false;
            }
        }

        /// <summary>
        /// True when the active window has at least one slide in its active range. A warning is
        /// posted only if reading that range throws and notify is true.
        /// </summary>
        public bool HasSlideSelection(bool notify)
        {
            try
            {
                return _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlideRange.Count > 0;
            }
            catch (Exception)
            {
                if (notify)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION, NotificationType.Warning));
                }
                return false;
            }
        }

        /// <summary>
        /// Mirrors HasShapeSelection but expects a text selection.
        /// </summary>
        public bool HasTextSelection(bool notify)
        {
            if (!HasSelection(notify))
                return false;

            try
            {
                if (PptApplication.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionText)
                    return true;

                if (notify)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_TEXT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_TEXT_SELECTION, NotificationType.Warning));
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The notes page view always gives false. Otherwise the first selected shape must be a
        /// placeholder, and the range's placeholder type must be a title, centre title or vertical
        /// title. Any COM error, such as having no shape selection, gives false.
        /// </summary>
        public bool HasTitle()
        {
            try
            {
                if (_pptApplicationProvider.PptApplication.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewNotesPage)
                {
                    return false;
                }
                ShapeRange shapeRange = PptApplication.ActiveWindow.Selection.ShapeRange;
                return shapeRange[1].Type == MsoShapeType.msoPlaceholder && (shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle || shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle || shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the text of every selected shape that has text, leaving the shapes themselves in
        /// place. The success message appears only when at least one shape was cleared.
        /// </summary>
        public void RemoveContentFromSelectedShapes()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            bool hasRemovedText = false;
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Text = string.Empty;
                    hasRemovedText = true;
                }
            }
            if (hasRemovedText)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ALL_TEXT_HAVE_BEEN_REMOVED_FROM_THE_SELECTED_SHAPES, Translations.NOTIFICATION_TITLE_ALL_TEXT_HAVE_BEEN_REMOVED_FROM_THE_SELECTED_SHAPES, NotificationType.Success));
            }
        }

        /// <summary>
        /// Checks only the first selected shape for pictures. It runs the built-in picture
        /// optimisation command, and if that call throws it runs PicturesCompress instead. Any
        /// other error is logged and swallowed.
        /// </summary>
        public void OptimizePicturesSize(PuCleaner puCleaner)
        {
            try
            {
                if (!HasImageSelection(notify: true))
                    return;

                try
                {
                    PptApplication.CommandBars.ExecuteMso("OptimizePictDialogInFlayoutAnchor");
                }
                catch
                {
                    PptApplication.CommandBars.ExecuteMso("PicturesCompress");
                }
                FeatureUsageHelper.Update(puCleaner.FeatureUsageFixKey);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Walks the shapes from the highest index down and returns the text of the first title
        /// placeholder that has text. It returns string.Empty when there is none or on error.
        /// </summary>
        public string GetSlideTitle(Microsoft.Office.Interop.PowerPoint.Slide slide)
        {
            try
            {
                for (int i = slide.Shapes.Count; i >= 1; i--)
                {
                    Microsoft.Office.Interop.PowerPoint.Shape shape = slide.Shapes[i];
                    if (shape.IsPlaceholder() && shape.PlaceholderFormat.IsTitle() && shape.HasText())
                    {
                        return shape.TextFrame.TextRange.Text;
                    }
                }
                return string.Empty;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return string.Empty;
            }
        }

        /// <summary>
        /// shape is null only when the selection does not hold exactly one shape. When the single
        /// shape is not a group, it is still returned through the out parameter, with false.
        /// </summary>
        public bool HasOneGroupShape(out Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            ShapeRange shapeRange = PptApplication.ActiveWindow.Selection.ShapeRange;
            if (shapeRange.Count != 1)
            {
                shape = null;
                return false;
            }
            shape = shapeRange[1];

            if (!shape.IsGroup())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The shape's rectangle is rotated by the shape's rotation before testing, so a turned
        /// shape is judged by its rotated outline. Only NoOverlap with the slide rectangle counts
        /// as fully off.
        /// </summary>
        public bool IsFullyOffSlide(PptShape shape)
        {
            PuRectangle rectangle = PuRectangleFactory.Create(shape, SlideHeight);
            rectangle = rectangle.Rotate(shape.Rotation, true);
            PuRectangle slideRectangle = new PuRectangle(0, SlideHeight, SlideWidth, SlideHeight);
            return slideRectangle.GetIntersectionState(rectangle) == IntersectionState.NoOverlap;
        }

        /// <summary>
        /// True only for PartialOverlap. Shapes fully inside the slide or fully off it both return
        /// false.
        /// </summary>
        public bool IsPartiallyOffSlide(PptShape pptShape)
        {
            PuRectangle rectangle = PuRectangleFactory.Create(pptShape, SlideHeight);
            rectangle = rectangle.Rotate(pptShape.Rotation, true);
            PuRectangle slideRectangle = new PuRectangle(0, SlideHeight, SlideWidth, SlideHeight);
            return slideRectangle.GetIntersectionState(rectangle) == IntersectionState.PartialOverlap;
        }

        /// <summary>
        /// Builds the note inside one undo transaction, calling SaveState before the first change.
        /// Size, colours and font come from the topmost existing note on the slide when there is
        /// one.
        /// </summary>
        public void InsertStickyNotes(bool isStickyNotesOnTheInside)
        {
            LogHelper.Information($"Inserting sticky notes");
            PptSlide activeSlide = new PptSlide((Slide)PptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager);
            StickyNotesSettings stickyNotesSettings = GetStickyNotesSettings(activeSlide, isStickyNotesOnTheInside);
            using (_undoService.GetUndoEntriesTransaction(Translations.ADD_STICKY_NOTES, true))
            {
                _undoService.SaveState();
                PptShape shape = AddShape(activeSlide, MsoAutoShapeType.msoShapeRectangle, stickyNotesSettings.Left, stickyNotesSettings.Top, stickyNotesSettings.Width, stickyNotesSettings.Height);
                shape.LineVisible = MsoTriState.msoFalse;
                shape.Text = string.Empty;
                shape.FontSize = stickyNotesSettings.FontSize;
                shape.ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft;
                shape.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
                shape.FillForeColor = stickyNotesSettings.FillColor;
                shape.FontColor = stickyNotesSettings.FontColor;
                shape.InteropShape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
                shape.WordWrap = MsoTriState.msoTrue;
                // Text is wrapped and shrunk to fit the fixed note size instead of growing the
                // shape.
                shape.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                shape.FillSolid();
                // Fixed tag strings mark the shape as a sticky note and as a contextual shape.
                shape.Tags.Add("POWER_USER_STICKY_NOTES", "POWER_USER_STICKY_NOTES");
                shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_STICKY_NOTES");
                shape.Select(true);
            }
            FeatureUsageHelper.Update("PPT.STICKY_NOTES.INSERT");
        }

        /// <summary>
        /// Walks the sections in order and returns the first one whose end index (first slide plus
        /// slide count) passes the slide. With sections starting at 1 with 3 slides and at 4 with 2
        /// slides, slide 5 resolves to the second. No match gives string.Empty.
        /// </summary>
        public string GetSectionName(IPptPresentation presentation, Microsoft.Office.Interop.PowerPoint.Slide slide)
        {
            for (int i = 1; i <= presentation.SectionProperties.Count; i++)
            {
                int firstSlideIndex = presentation.SectionProperties.FirstSlide(i);
                int nbSlidesInSection = presentation.SectionProperties.SlidesCount(i);
                if (firstSlideIndex + nbSlidesInSection > slide.SlideIndex)
                {
                    return presentation.SectionProperties.Name(i);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns an empty list, without notifying, when nothing suitable is selected. Each
        /// selected shape is wrapped in a new PptShape.
        /// </summary>
        public List<IOfficeShape> GetSelectedShapes()
        {
            List<IOfficeShape> selectedShapes = new List<IOfficeShape>();
            if (!HasShapeOrTextSelection(notify: false))
                return selectedShapes;

            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                selectedShapes.Add(new PptShape(shape, _undoService, _colorManager));
            }
            return selectedShapes;
        }

        /// <summary>
        /// Searches only the top-level Shapes collection of the active slide for a matching Id and
        /// returns null when none is found.
        /// </summary>
        public IOfficeShape GetShape(int shapeId)
        {
            for (int i = 1; i <= _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide.Shapes.Count; i++)
            {
                Microsoft.Office.Interop.PowerPoint.Shape shape = _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide.Shapes[i];
                if (shape.Id == shapeId)
                {
                    return new PptShape(shape, _undoService, _colorManager);
                }
            }
            return null;
        }

        /// <summary>
        /// Nudges by one point. Up lowers Top because slide coordinates grow downward. Any other
        /// Direction value throws InvalidEnumArgumentException.
        /// </summary>
        public void MoveShape(Microsoft.Office.Interop.PowerPoint.Shape shape, Direction direction)
        {
            switch (direction)
            {
                case Direction.Left:
                    shape.Left -= 1;
                    break;
                case Direction.Right:
                    shape.Left += 1;
                    break;
                case Direction.Up:
                    shape.Top -= 1;
                    break;
                case Direction.Down:
                    shape.Top += 1;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Does nothing for slides without notes. SplitVertical is the share of window height given
        /// to the slide pane in normal view; above 90 % it is set back to 80 %, leaving a fifth for
        /// the notes.
        /// </summary>
        public void DisplaySlideNotes(IPptSlide slide)
        {
            if (!slide.HasSlideNotes)
                return;

            if (PptApplication.ActiveWindow.SplitVertical > 90)
            {
                PptApplication.ActiveWindow.SplitVertical = 80;
            }
        }

        /// <summary>
        /// Scrolls with 20 points added to width and height. A scroll failure is only logged, and
        /// the shape is selected anyway.
        /// </summary>
        public void SelectAndDisplayShape(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            try
            {
                PptApplication.ActiveWindow.ScrollIntoView(shape.Left, shape.Top, shape.Width + 20, shape.Height + 20, MsoTriState.msoTrue);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
            shape.Select(true);
        }

        /// <summary>
        /// Same steps as the interop overload, applied to the wrapper.
        /// </summary>
        public void SelectAndDisplayShape(PptShape pptShape)
        {
            try
            {
                PptApplication.ActiveWindow.ScrollIntoView(pptShape.Left, pptShape.Top, pptShape.Width + 20, pptShape.Height + 20, MsoTriState.msoTrue);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
            pptShape.Select(true);
        }

        /// <summary>
        /// Rewrites a text range as a hyperlink to an Excel file and cell address, storing the
        /// serialised linker in the screen tip and applying the expected colour. A trailing
        /// paragraph mark is preserved around the rewrite.
        /// </summary>
        public bool DoUpdateTextLink(TextRange textRange, string text, string excelFilePath, string address, ExcelPptLinker excelPptLinker, PuColor expectedTextColor)
        {
            ActionSetting actionSettings = textRange.ActionSettings[PpMouseActivation.ppMouseClick];
            string excelPptLinkerSerialized = excelPptLinker.Serialize();

            // A range ending in "\r" first gets the marker space appended after its runs (Runs(-1,
            // -1) covers all of them). The \r is appended again once the new text is in place.
            bool isTextWithEol = textRange.Text.EndsWith(EOL);
            if (isTextWithEol)
            {
                textRange.Runs(-1, -1).InsertAfter(MARKER_TO_DELETE);
            }

            // When the display text is null or empty, the cell address itself becomes the visible
            // text.
            textRange.Text = !string.IsNullOrEmpty(text) ? text : address;
            actionSettings.Action = PpActionType.ppActionHyperlink;
            actionSettings.Hyperlink.Address = excelFilePath;
            actionSettings.Hyperlink.SubAddress = address;

            // Reads back the action after setting it. If PowerPoint did not keep the hyperlink,
            // the attempt is logged and false returned; by then the text has already been
            // replaced.
            if (actionSettings.Action != PpActionType.ppActionHyperlink)
            {
                LogHelper.Error($"Hyperlink on Excel-PPT text link cannot be set because \"This kind of object cannot have a hyperlink associated with it.\"" +
                                $"{EnvironmentHelper.CRLF}Text = {text}" +
                                $"{EnvironmentHelper.CRLF}Excel file path = {excelFilePath}" +
                                $"{EnvironmentHelper.CRLF}address = {address}");
                return false;
            }

            // The screen tip carries the serialised linker, so the link data travels with the text
            // in the presentation.
            actionSettings.Hyperlink.ScreenTip = excelPptLinkerSerialized;
            textRange.Font.Color.RGB = expectedTextColor.ToWin32Color();
            if (isTextWithEol)
            {
                textRange.Runs(-1, -1).InsertAfter(EOL);
            }
            return true;
        }


        /// <summary>
        /// Each call gets a fresh reference: the fixed prefix followed by a new GUID string with
        /// every hyphen turned into an underscore.
        /// </summary>
        public ExcelPptLinker CreateExcelPptLinker(ExcelPptLinkType excelPptLinkType, string sourceFullName, bool isSourceFullNameMaxLengthReached)
        {
            string excelPptReference = $"POWER_USER_LINK_{Helper.GetNewGuid().Replace("-", "_")}";
            ExcelPptLinker excelPptLinker = new ExcelPptLinker(excelPptReference, sourceFullName, isSourceFullNameMaxLengthReached, excelPptLinkType);
            return excelPptLinker;
        }

        /// <summary>
        /// Lowercases the text, then uppercases the first character when it is a to z, and the
        /// first character after ?, ! or . followed by whitespace. "HELLO WORLD. THIS" becomes
        /// "Hello world. This".
        /// </summary>
        public void ChangeCaseSentenceCase()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            // ExplicitCapture keeps the unnamed groups from capturing, since only the whole match
            // is uppercased. Without Multiline, ^ matches only the start of the whole text.
            Regex regex = new Regex("(^[a-z])|[?!.]\\s+(.)", RegexOptions.ExplicitCapture);
        
            // A non-empty text selection is converted on its own and returns without recording
            // usage. A caret-only selection falls through and converts the whole text of each
            // selected shape.
            if (HasTextSelection(notify: false) && !string.IsNullOrEmpty(PptApplication.ActiveWindow.Selection.TextRange.Text))
            {
                string textToLower = PptApplication.ActiveWindow.Selection.TextRange.Text.ToLower();
                string result = regex.Replace(textToLower, s => s.Value.ToUpper());
                PptApplication.ActiveWindow.Selection.TextRange.Text = result;
                return;
            }

            // Counts shapes whose text was rewritten, for the usage counter.
            int itemsProcessed = 0;
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    string textToLower = shape.TextFrame.TextRange.Text.ToLower();
                    string result = regex.Replace(textToLower, s => s.Value.ToUpper());
                    shape.TextFrame.TextRange.Text = result;
                    itemsProcessed++;
                }
            }

            FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", itemsProcessed);
        }

        /// <summary>
        /// Same split as sentence case: a non-empty text selection alone, otherwise all text of
        /// every selected shape with text.
        /// </summary>
        public void ChangeCaseLowerCase()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            if (HasTextSelection(notify: false) && !string.IsNullOrEmpty(PptApplication.ActiveWindow.Selection.TextRange.Text))
            {
                PptApplication.ActiveWindow.Selection.TextRange.Text = PptApplication.ActiveWindow.Selection.TextRange.Text.ToLower();
                return;
            }

            int itemsProcessed = 0;
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.ToLower();
                    itemsProcessed++;
                }
            }

            FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", itemsProcessed);
        }

        /// <summary>
        /// Same structure as the lowercase command, using ToUpper.
        /// </summary>
        public void ChangeCaseUpperCase()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            if (HasTextSelection(notify: false) && !string.IsNullOrEmpty(PptApplication.ActiveWindow.Selection.TextRange.Text))
            {
                PptApplication.ActiveWindow.Selection.TextRange.Text = PptApplication.ActiveWindow.Selection.TextRange.Text.ToUpper();
                return;
            }

            int itemsProcessed = 0;
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.ToUpper();
                    itemsProcessed++;
                }
            }

            FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", itemsProcessed);
        }

        /// <summary>
        /// Text is lowercased before ToTitleCase because that method leaves words written entirely
        /// in capitals unchanged; "HELLO world" would otherwise stay "HELLO World".
        /// </summary>
        public void ChangeCaseCapitalizeEachWord()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            if (HasTextSelection(notify: false) && !string.IsNullOrEmpty(PptApplication.ActiveWindow.Selection.TextRange.Text))
            {
                string result = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(PptApplication.ActiveWindow.Selection.TextRange.Text.ToLower());
                PptApplication.ActiveWindow.Selection.TextRange.Text = result;
                return;
            }

            int itemsProcessed = 0;
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    string result = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(shape.TextFrame.TextRange.Text.ToLower());
                    shape.TextFrame.TextRange.Text = result;
                    itemsProcessed++;
                }
            }

            FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", itemsProcessed);
        }

        /// <summary>
        /// The selected text or the shape text is passed to ChangeCaseHelper.GetToggledStr. A null
        /// or empty result leaves the text untouched, and such shapes are not counted.
        /// </summary>
        public void ChangeCaseToggleCase()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            if (HasTextSelection(notify: false) && !string.IsNullOrEmpty(PptApplication.ActiveWindow.Selection.TextRange.Text))
            {
                string currentTextToBeUpdated = PptApplication.ActiveWindow.Selection.TextRange.Text;
                string result = ChangeCaseHelper.GetToggledStr(currentTextToBeUpdated);
                if (!string.IsNullOrEmpty(result))
                {
                    PptApplication.ActiveWindow.Selection.TextRange.Text = result;
                }
                return;
            }

            int itemsProcessed = 0;
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    string currentTextToBeUpdated = shape.TextFrame.TextRange.Text;
                    string result = ChangeCaseHelper.GetToggledStr(currentTextToBeUpdated);
                    if (!string.IsNullOrEmpty(result))
                    {
                        shape.TextFrame.TextRange.Text = result;
                        itemsProcessed++;
                    }
                }
            }

            FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", itemsProcessed);
        }

        /// <summary>
        /// Sets superscript on the non-empty selected text, or otherwise on the whole text of every
        /// selected shape with text.
        /// </summary>
        public void ChangeCaseSuperscript()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            if (HasTextSelection(notify: false) && !string.IsNullOrEmpty(PptApplication.ActiveWindow.Selection.TextRange.Text))
            {
                PptApplication.ActiveWindow.Selection.TextRange.Font.Superscript = MsoTriState.msoTrue;
                return;
            }

            int itemsProcessed = 0;
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Font.Superscript = MsoTriState.msoTrue;
                    itemsProcessed++;
                }
            }

            FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", itemsProcessed);
        }

        /// <summary>
        /// Subscript counterpart of the superscript command, with the same selection split.
        /// </summary>
        public void ChangeCaseSubscript()
        {
            if (!HasShapeOrTextSelection(notify: true))
                return;

            if (HasTextSelection(notify: false) && !string.IsNullOrEmpty(PptApplication.ActiveWindow.Selection.TextRange.Text))
            {
                PptApplication.ActiveWindow.Selection.TextRange.Font.Subscript = MsoTriState.msoTrue;
                return;
            }

            int itemsProcessed = 0;
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in PptApplication.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Font.Subscript = MsoTriState.msoTrue;
                    itemsProcessed++;
                }
            }

            FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", itemsProcessed);
        }

        /// <summary>
        /// Exposes AddShape through the IOfficeShape interface, with default properties and the
        /// requested geometry.
        /// </summary>
        public IOfficeShape CreateOfficeShape(PptSlide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return AddShape(slide, msoAutoShapeType, left, top, width, height);
        }

        /// <summary>
        /// Leaves an empty selection alone and keeps a slide selection intact; only shape or text
        /// selections are cleared.
        /// </summary>
        public void UnSelectShapes()
        {
            if (PptApplication.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionNone)
                return;

            if (PptApplication.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionSlides)
                return;

            PptApplication.ActiveWindow.Selection.Unselect();
        }

        /// <summary>
        /// An empty list gives null and a single shape is returned ungrouped. Otherwise the
        /// selection is cleared, each shape added to it, the selection grouped, and the selection
        /// cleared again.
        /// </summary>
        public IOfficeShape GroupShapes(List<IOfficeShape> shapes)
        {
            if (shapes.Count == 0)
                return null;

            if (shapes.Count == 1)
                return shapes[0];

            UnSelectShapes();
            foreach (IOfficeShape shape in shapes)
            {
                shape.Select(false);
            }

            PptShape group = (PptShape)PptApplication.ActiveWindow2.Selection.ShapeRange.Group();
            UnSelectShapes();
            return group;
        }

        /// <summary>
        /// A shape that is not a group comes back alone in a one-item list. A group is ungrouped
        /// and each resulting shape wrapped.
        /// </summary>
        public List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            if (!shape.IsGroup())
                return new List<IOfficeShape> { shape };

            ShapeRange shapes = shape.UnGroup() as ShapeRange;
            return GetShapes(shapes);
        }

        #endregion

        #region Private

        /// <summary>
        /// The mapping is not name for name: Tiny becomes Square, Small becomes PanoramicLeft,
        /// Large2X becomes PanoramicRight and Original becomes FullSlide. Unlisted values throw
        /// InvalidEnumArgumentException.
        /// </summary>
        PuPhotoFormat GetPuPhotoInsertionFormat(PexelPhotoFormat format)
        {
            PuPhotoFormat puPhotoFormat;
            switch (format)
            {
                case PexelPhotoFormat.Portrait:
                    puPhotoFormat = PuPhotoFormat.Portrait;
                    break;
                case PexelPhotoFormat.Landscape:
                    puPhotoFormat = PuPhotoFormat.Landscape;
                    break;
                case PexelPhotoFormat.Tiny:
                    puPhotoFormat = PuPhotoFormat.Square;
                    break;
                case PexelPhotoFormat.Small:
                    puPhotoFormat = PuPhotoFormat.PanoramicLeft;
                    break;
                case PexelPhotoFormat.Large2X:
                    puPhotoFormat = PuPhotoFormat.PanoramicRight;
                    break;
                case PexelPhotoFormat.Original:
                    puPhotoFormat = PuPhotoFormat.FullSlide;
                    break;
                case PexelPhotoFormat.Large: puPhotoFormat = PuPhotoFormat.Large; break;
                case PexelPhotoFormat.Medium: puPhotoFormat = PuPhotoFormat.Medium; break;
                case PexelPhotoFormat.FullSlide: puPhotoFormat = PuPhotoFormat.FullSlide; break;
                default:
                    throw new InvalidEnumArgumentException();
            }
            return puPhotoFormat;
        }

        /// <summary>
        /// panorama maps to FullSlide and squarish to Square. Any value outside the listed cases
        /// throws.
        /// </summary>
        PuPhotoFormat GetPuPhotoInsertionFormat(PuUnsplashPhotoFormat format)
        {
            PuPhotoFormat puPhotoFormat;
            switch (format)
            {
                case PuUnsplashPhotoFormat.portrait:
                    puPhotoFormat = PuPhotoFormat.Portrait;
                    break;
                case PuUnsplashPhotoFormat.landscape:
                    puPhotoFormat = PuPhotoFormat.Landscape;
                    break;
                case PuUnsplashPhotoFormat.squarish:
                    puPhotoFormat = PuPhotoFormat.Square;
                    break;
                case PuUnsplashPhotoFormat.panorama:
                    puPhotoFormat = PuPhotoFormat.FullSlide;
                    break;
                case PuUnsplashPhotoFormat.Large: puPhotoFormat = PuPhotoFormat.Large; break;
                case PuUnsplashPhotoFormat.Medium: puPhotoFormat = PuPhotoFormat.Medium; break;
                case PuUnsplashPhotoFormat.Small: puPhotoFormat = PuPhotoFormat.Small; break;
                case PuUnsplashPhotoFormat.FullSlide: puPhotoFormat = PuPhotoFormat.FullSlide; break;
                default:
                    throw new InvalidEnumArgumentException();
            }
            return puPhotoFormat;
        }

        /// <summary>
        /// Stops at the first step that succeeds: a selected empty picture placeholder, then (for
        /// photos only) any empty picture placeholder on the slide, then a free picture on the
        /// slide.
        /// </summary>
        private void InsertImage(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, PuLibraryItemResource puLibraryItemResource, PuPhotoFormat format, bool isIcon, bool canRecolorIcons, float insertFactor, IUserSettingsManagerPu userSettingsPu)
        {
            bool wasInserterInSelectedPlaceholder = TryInsertImageInSelectedPlaceholder(activePresentation, activeSlide, puLibraryItemResource, isIcon, canRecolorIcons, userSettingsPu.LibraryIconsDefaultInsertionColor);
            if (wasInserterInSelectedPlaceholder)
                return;

            if (!isIcon)
            {
                bool wasInserterInAny = TryInsertImageInAnyPlaceholder(activeSlide, puLibraryItemResource);
                if (wasInserterInAny)
                    return;
            }

            InsertImageInSlide(activePresentation, activeSlide, puLibraryItemResource, format, isIcon, canRecolorIcons, insertFactor, userSettingsPu.LibraryIconsDefaultInsertionColor);
        }

        /// <summary>
        /// Places the picture at native size, nudges it to -1, -1, and stretches it for Portrait or
        /// FullSlide. Icons are instead resized, centred vertically and recoloured. Failures become
        /// an error notification.
        /// </summary>
        private void InsertImageInSlide(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, PuLibraryItemResource puLibraryItemResource, PuPhotoFormat format, bool isIcon, bool canRecolorIcons, float insertFactor, DefaultInsertionColor defaultColor)
        {
            try
            {
                UnSelectShapes();
                float slideHeight = activePresentation.SlideHeight;

                Microsoft.Office.Interop.PowerPoint.Shape shapeInserted;
                using (new PlaceholderDiscardHelper(activeSlide))
                {
                    shapeInserted = AddPicture(activeSlide, puLibraryItemResource.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, -1, -1);
                }

                // Starting one point beyond the top-left corner pairs with the +2 sizes below, so
                // a covering picture overhangs the slide by one point on each side.
                shapeInserted.Left = -1;
                shapeInserted.Top = -1;

                if (format == PuPhotoFormat.Portrait || format == PuPhotoFormat.FullSlide)
                {
                    // Compares how much of the slide each side would fill. A 1000 by 1000 picture
                    // on a 960 by 540 slide has ratios 1.85 and 1.04, so isHeight is true and the
                    // width becomes 962.
                    bool isHeight = (shapeInserted.Height / SlideHeight) > (shapeInserted.Width / SlideWidth);
                    // Portrait inverts the choice, so the same picture gets a height of 542 and
                    // fits the slide height instead of covering the width.
                    if (format == PuPhotoFormat.Portrait)
                        isHeight = !isHeight;

                    if (isHeight)
                    {
                        shapeInserted.Width = SlideWidth + 2;
                    }
                    else
                    {
                        shapeInserted.Height = SlideHeight + 2;
                    }
                }

                if (isIcon)
                {
                    ResizeIconShape(shapeInserted, insertFactor);
                    // Vertical centring uses the presentation's height, while Left stays at -1. A
                    // 60-point icon on a 540-point slide gets a Top of 240.
                    shapeInserted.Top = (slideHeight - shapeInserted.Height) / 2;
                    SetIconProperties(shapeInserted, puLibraryItemResource, canRecolorIcons, defaultColor);
                    shapeInserted.LockAspectRatio = MsoTriState.msoTrue;
                }
                shapeInserted.Select(false);
            }
            catch (Exception exception)
            {
                _notificationManager.AddErrorNotification(exception);
            }
        }

        /// <summary>
        /// A picture placeholder counts as empty while it does not yet contain a picture.
        /// </summary>
        private bool IsEmptyPicturePlaceholder(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            return shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderPicture && shape.PlaceholderFormat.ContainedType != MsoShapeType.msoPicture;
        }

        /// <summary>
        /// Applies only to a shape selection. The first empty picture placeholder among the
        /// selected shapes receives the picture, sized to its box. Only COMException is caught and
        /// logged.
        /// </summary>
        private bool TryInsertImageInSelectedPlaceholder(IPptPresentation activePresentation, Microsoft.Office.Interop.PowerPoint.Slide activeSlide, PuLibraryItemResource puLibraryItemResource, bool isIcon, bool canRecolorIcons, DefaultInsertionColor defaultColor)
        {
            if (activePresentation.Application.ActiveWindow.Selection.Type != PpSelectionType.ppSelectionShapes)
                return false;

            try
            {
                // Placeholders are filtered first because reading PlaceholderFormat on a shape
                // that is not a placeholder raises a COM error.
                Microsoft.Office.Interop.PowerPoint.Shape shapeToChange = activePresentation.Application.ActiveWindow.Selection.ShapeRange.Cast<Microsoft.Office.Interop.PowerPoint.Shape>().Where(i => i.IsPlaceholder()).FirstOrDefault(IsEmptyPicturePlaceholder);
                if (shapeToChange == null)
                    return false;

                int shapeId = shapeToChange.Id;

                Microsoft.Office.Interop.PowerPoint.Shape shapeInserted;
                using (new PlaceholderDiscardHelper(activeSlide, shapeId))
                {
                    shapeInserted = AddPicture(activeSlide, puLibraryItemResource.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, shapeToChange.Left, shapeToChange.Top, shapeToChange.Width, shapeToChange.Height);
                }
                if (isIcon)
                {
                    SetIconProperties(shapeInserted, puLibraryItemResource, canRecolorIcons, defaultColor);
                }
                return true;
            }
            catch (System.Runtime.InteropServices.COMException exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Uses the slide's placeholder collection and fills the first empty picture placeholder
        /// with the picture at its size. No icon properties are set here.
        /// </summary>
        private bool TryInsertImageInAnyPlaceholder(Microsoft.Office.Interop.PowerPoint.Slide activeSlide, PuLibraryItemResource puLibraryItemResource)
        {
            try
            {
                Microsoft.Office.Interop.PowerPoint.Shape shapeToChange = activeSlide.Shapes.Placeholders.Cast<Microsoft.Office.Interop.PowerPoint.Shape>().FirstOrDefault(IsEmptyPicturePlaceholder);
                if (shapeToChange != null)
                {
                    AddPicture(activeSlide, puLibraryItemResource.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue,
                        shapeToChange.Left, shapeToChange.Top, shapeToChange.Width, shapeToChange.Height);
                    return true;
                }
                return false;
            }
            catch (System.Runtime.InteropServices.COMException exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Tags the icon through its alternative text key and value, then applies the recolouring
        /// rule with this instance's colour manager.
        /// </summary>
        private void SetIconProperties(Microsoft.Office.Interop.PowerPoint.Shape shapeIcon, PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, DefaultInsertionColor defaultColor)
        {
            shapeIcon.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");
            RecolorIconIfNeeded(shapeIcon, puLibraryItemResource, canRecolorIcons, defaultColor, _colorManager);
        }

        /// <summary>
        /// A recolorable icon takes the default icon colour (the library inserter's icons too).
        /// </summary>
        internal static void RecolorIconIfNeeded(Microsoft.Office.Interop.PowerPoint.Shape shapeIcon, PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, DefaultInsertionColor defaultColor, IOfficeColorManager colorManager)
        {
            // Line and fill are recoloured separately, each only if the shape has it, both with
            // the colour parsed from the HTML hex value in the setting.
            if (puLibraryItemResource.CanRecolor(canRecolorIcons))
            {
                if (shapeIcon.HasLine())
                {
                    shapeIcon.Line.ForeColor.SetColor(PuColor.CreateFromHtmlColor(defaultColor.HexaColor), colorManager);
                }
                if (shapeIcon.HasFill())
                {
                    shapeIcon.Fill.ForeColor.SetColor(PuColor.CreateFromHtmlColor(defaultColor.HexaColor), colorManager);
                }
            }
        }

        /// <summary>
        /// Deletes from the last index down, so removing a shape never shifts the positions of
        /// shapes still to be deleted.
        /// </summary>
        private void RemoveShapes(Microsoft.Office.Interop.PowerPoint.Slide slide)
        {
            for (int i = slide.Shapes.Count; i > 0; i--)
            {
                slide.Shapes[i].Delete();
            }
        }

        /// <summary>
        /// Only the first shape in a shape selection is checked for pictures. Both failure paths
        /// post the same warning when notify is true, and exceptions return false silently.
        /// </summary>
        private bool HasImageSelection(bool notify)
        {
            try
            {
                Notification notification = new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION, NotificationType.Warning);
                if (!HasShapeSelection(notify: false))
                {
                    if (notify)
                        _notificationManager.AddNotification(notification);

                    return false;
                }
                if (PptApplication.ActiveWindow.Selection.ShapeRange[1].HasPictures())
                    return true;

                if (notify)
                    _notificationManager.AddNotification(notification);

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a new notification each call, so each caller posts its own instance.
        /// </summary>
        private Notification GetSlideMustBeSelectedNotification()
        {
            return new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION, NotificationType.Warning);
        }

        /// <summary>
        /// The base of every selection guard. Any selection type other than none passes, and a COM
        /// error, for example when no window is open, returns false without a message.
        /// </summary>
        private bool HasSelection(bool notify)
        {
            try
            {
                if (PptApplication.ActiveWindow.Selection.Type != PpSelectionType.ppSelectionNone)
                    return true;

                if (notify)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION, NotificationType.Warning));
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Scans from the top of the z-order down and copies the first sticky note found. The new
        /// note goes 5 points below it, so a note at top 100 and 80 high yields a top of 185. With
        /// no note, the constructor defaults apply.
        /// </summary>
        private StickyNotesSettings GetStickyNotesSettings(PptSlide activeSlide, bool isStickyNotesOnTheInside)
        {
            StickyNotesSettings stickyNotesSettings = new StickyNotesSettings(isStickyNotesOnTheInside);
            for (int shapeNumber = activeSlide.Shapes.Count; shapeNumber >= 1; shapeNumber--)
            {
                PptShape shape = activeSlide.Shapes[shapeNumber];
                if (shape.IsStickyNotes)
                {
                    stickyNotesSettings.Top = shape.Top + shape.Height + 5;
                    stickyNotesSettings.Left = shape.Left;
                    stickyNotesSettings.Width = shape.Width;
                    stickyNotesSettings.Height = shape.Height;
                    stickyNotesSettings.FillColor = shape.FillForeColor;
                    stickyNotesSettings.FontColor = shape.FontColor;
                    stickyNotesSettings.FontSize = shape.FontSize;
                    break;
                }
            }
            return stickyNotesSettings;
        }

        /// <summary>
        /// Passed as the action on the ungroup warnings. It ungroups the selection only when the
        /// selected range is a group.
        /// </summary>
        private void UnGroupShape()
        {
            if (!HasShapeSelection(notify: true))
                return;

            ShapeRange shapeRange = PptApplication.ActiveWindow.Selection.ShapeRange;
            if (shapeRange.Type == MsoShapeType.msoGroup)
            {
                shapeRange.Ungroup();
            }
        }

        /// <summary>
        /// Wraps each shape from an ungrouped range in a PptShape that shares this instance's undo
        /// and colour services.
        /// </summary>
        private List<IOfficeShape> GetShapes(ShapeRange unGroupedShapes)
        {
            List<IOfficeShape> unGroupedPptShapes = new List<IOfficeShape>();
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in unGroupedShapes)
            {
                unGroupedPptShapes.Add(new PptShape(shape, _undoService, _colorManager));
            }

            return unGroupedPptShapes;
        }
        #endregion
    }
}
