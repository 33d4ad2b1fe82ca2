/*
 * Manages Excel-to-PowerPoint links on the slides of the active presentation. It builds per-shape
 * update actions and runs single updates through the links action service, breaks links, opens a
 * link's source workbook or its folder, toggles the underline of text links, and pastes a
 * clipboard object as a new link. Chart and range links keep a serialized linker in a shape tag,
 * while text links are read through ExcelPptLinkShape. Slide-wide searches walk every slide,
 * recurse into groups and keep only linkers still marked as linked. Breaking a link or opening a
 * source changes the linker and writes it back into the tag under the same name, so later reads
 * see the new flags.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using PuCommon.Model.IO;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// Excel PowerPoint link helper.
    /// </summary>
    /// <seealso cref="SydaRel.Model.Links.IExcelPptLinkHelper" />
    internal class ExcelPptLinkHelper : IExcelPptLinkHelper
    {
        /// <summary>
        /// Captures the sheet name between the '!' that follows the Excel extension and the last
        /// '!'; for 'C:\Data\Book.xlsx!Sheet1!R1C1:R3C2' the group holds 'Sheet1'. The group is
        /// greedy, so for 'Book.xlsx!A!B!C' it holds 'A!B', and the extension matches in any
        /// casing.
        /// </summary>
        private static readonly Regex _sourceFullNameSheetRegex = new(".*.xls[xmb]?!(?<GROUP_SHEET>.*)!.*", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// Services supplied through the constructor and kept for the lifetime of the helper; seven
        /// of them are handed on to every range action built in GetExcelPptLinkerAction.
        /// </summary>
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly IExcelPptLinkCreator _excelPptLinkCreator;
        private readonly IExcelPptLinksActionService _excelPptLinksActionService;
        private readonly ISlideHelper _slideHelper;
        private readonly IFromSlideToSlideHelper _fromSlideToSlideHelper;
        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;

        private const string EXPLORER_FILE_PATH = "C:\\Windows\\explorer.exe";
        // Beware, we need to replace some chars to get the real length. This should be improved
        private const int MAX_ALLOWED_PATH = 258;
        /// <summary>
        /// Must match the group name inside the regex above, or the group lookup never succeeds and
        /// TryGetSheetNameFromLinkSourceFullName returns an empty string every time.
        /// </summary>
        private const string GROUP_SHEET = "GROUP_SHEET";

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelPptLinkHelper"/> class.
        /// </summary>
        /// <param name="pptApplicationProvider">The PowerPoint object.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="undoService">The undo service.</param>
        /// <param name="officeColorManager">The office color manager.</param>
        /// <param name="excelPptLinkCreator">The excel PowerPoint link creator.</param>
        /// <param name="excelPptLinksActionService">The excel PowerPoint links action service.</param>
        /// <param name="slideHelper">The slide helper.</param>
        /// <param name="fromSlideToSlideHelper">From slide to slide helper.</param>
        /// <param name="allSlideCheckerHelper">All slide checker helper.</param>
        public ExcelPptLinkHelper(
            IPptApplicationProvider pptApplicationProvider,
            INotificationManager notificationManager,
            IOfficeUndoService undoService,
            IOfficeColorManager officeColorManager,
            IExcelPptLinkCreator excelPptLinkCreator,
            IExcelPptLinksActionService excelPptLinksActionService,
            ISlideHelper slideHelper,
            IFromSlideToSlideHelper fromSlideToSlideHelper,
            IAllSlideCheckerHelper allSlideCheckerHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _notificationManager = notificationManager;
            _undoService = undoService;
            _officeColorManager = officeColorManager;
            _excelPptLinkCreator = excelPptLinkCreator;
            _excelPptLinksActionService = excelPptLinksActionService;
            _slideHelper = slideHelper;
            _fromSlideToSlideHelper = fromSlideToSlideHelper;
            _allSlideCheckerHelper = allSlideCheckerHelper;
        }

        /// <summary>
        /// Gets the task pane title.
        /// </summary>
        /// <value>
        /// The task pane title.
        /// </value>
        public string TaskPaneTitle
        {
            get => Translations.LINK_MANAGER;
        }

        /// <summary>
        /// Updates a link using the specified shape.
        /// </summary>
        /// <param name="shape">The PowerPoint shape.</param>
        /// <param name="excelPptLinker">The excel PowerPoint linker.</param>
        /// <param name="slideIndex">The slide index.</param>
        /// <param name="slideNumber">The slide number.</param>
        /// <param name="linkerFilter">The linker filter.</param>
        /// <returns>The excel PowerPoint link result.</returns>
        public ExcelPptLinkResult UpdateOnce
        (
            PptShape shape,
            ExcelPptLinker excelPptLinker,
            int slideIndex,
            int slideNumber,
            IExcelPptLinkerFilter linkerFilter)
        {
            // A null action means the shape carries neither a text link nor a chart or range tag
            // that deserializes; the failure is returned as an UpdateFailed result with the shape
            // name, and the action service is not called.
            var excelPptLinkerAction = GetExcelPptLinkerAction(shape, excelPptLinker, slideIndex, slideNumber);
            if (excelPptLinkerAction == null)
            {
                LogHelper.Warning($"Update failed, link retrieval failed '{excelPptLinker.FilePath}'");
                var shapeName = ExcelPptLinker.GetShapeName(shape);
                return new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailed, excelPptLinker, slideIndex, slideNumber, shapeName);
            }

            // The service works on lists, so the single action is wrapped in a one-item list and
            // the first result is taken; this path cannot be cancelled.
            return _excelPptLinksActionService.UpdateAll(new List<IExcelPptLinkerAction> { excelPptLinkerAction }, linkerFilter, CancellationToken.None).First();
        }

        /// <summary>
        /// Gets the excel ppt linker action.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="excelPptLinker">The excel PowerPoint linker.</param>
        /// <param name="slideIndex">Index of the slide.</param>
        /// <param name="slideNumber">The slide number.</param>
        /// <returns>The excel PowerPoint linker action.</returns>
        public IExcelPptLinkerAction GetExcelPptLinkerAction(PptShape shape, ExcelPptLinker excelPptLinker, int slideIndex, int slideNumber)
        {
            // Text links are checked first. One shape can hold several of them, so the caller's
            // linker chooses which one the action works on.
            var excelShape = ExcelPptLinkShape.Create(shape);
            if (excelShape.HasPuTextLink())
            {
                var linker = excelPptLinker;
                return new ExcelPptLinkerTextAction(linker, shape, slideIndex, slideNumber);
            }

            if (excelShape.IsPuChartOrRangeLink())
            {
                // Chart and range links ignore the passed linker and rebuild it from the shape
                // tag; a tag that deserializes to null yields no action.
                var linker = shape.Tags[ExcelPptLinker.PU_LINK_TAG_NAME].Deserialize<ExcelPptLinker>();
                if (linker == null)
                {
                    return null;
                }

                // The tag may hold false, which OpenSource saves; the copy used by this action is
                // set to true whatever was stored.
                linker.ShouldUpdate = true;
                if (linker.Type == ExcelPptLinkType.Chart)
                {
                    return new ExcelPptLinkerChartAction(linker, shape, slideIndex, slideNumber);
                }

                // Any tag linker not typed as Chart gets a range action, and only that action
                // needs the presentation, colour, undo, notification and slide services.
                return new ExcelPptLinkerRangeAction(
                    linker,
                    shape,
                    slideIndex,
                    slideNumber,
                    _pptApplicationProvider,
                    _officeColorManager,
                    _undoService,
                    _notificationManager,
                    _slideHelper,
                    _fromSlideToSlideHelper,
                    _allSlideCheckerHelper);
            }

            // Shapes with no Excel link of either kind give null, which UpdateOnce turns into an
            // UpdateFailed result.
            return null;
        }

        /// <summary>
        /// Breaks the link.
        /// </summary>
        /// <param name="excelPptLinker">The excel PowerPoint linker.</param>
        /// <param name="shape">The shape.</param>
        /// <returns><c> true</c> if the link was broken, <c> false</c> otherwise.</returns>
        public bool BreakLink(ExcelPptLinker excelPptLinker, PptShape shape)
        {
            // Text links are broken without touching LinkFormat: the linker flags are flipped and
            // the click hyperlink on the linked text range is cleared.
            if (excelPptLinker.Type == ExcelPptLinkType.Text)
            {
                var puLinkShape = ExcelPptLinkShape.Create(shape);
                var puTextLink = puLinkShape.GetPuTextLink(excelPptLinker);
                if (puTextLink == null)
                {
                    // No text link on the shape matches this linker, so nothing is changed and the
                    // break counts as failed.
                    return false;
                }

                puTextLink.IsLinked = false;
                puTextLink.IsBrokenLink = true;
                var textRange = puLinkShape.GetPuTextLinkTextRange(puTextLink);
                // The screen tip, address and sub-address are emptied and the click action is set
                // to none, so clicking the text no longer leads anywhere.
                textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip = "";
                textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = "";
                textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = "";
                textRange.ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionNone;
                return true;
            }

            try
            {
                // Chart, range and image links drop the native PowerPoint link first; if that
                // throws, the catch block decides the outcome.
                shape.LinkFormat.BreakLink();
                // Image links end here, and only chart and range links also have their tag linker
                // marked as broken.
                if (excelPptLinker.Type == ExcelPptLinkType.Image)
                {
                    return true;
                }

                BreakPuLink(shape);

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                // If the native break failed on an image, or the shape still reports a link
                // format, the link counts as not broken. Otherwise there was no native link to
                // break, so only the tag is updated, and that still counts as success.
                if (excelPptLinker.Type == ExcelPptLinkType.Image || ExcelPptLinkShape.Create(shape).HasLinkFormat())
                {
                    return false;
                }

                BreakPuLink(shape);
                return true;
            }
        }

        /// <summary>
        /// Opens the folder.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public void OpenFolder(string filePath)
        {
            LogHelper.Information("Opening excel linked file parent folder");
            // For 'C:\Data\Book.xlsx' this yields 'C:\Data'. A null or root path gives null, which
            // fails Directory.Exists and leads to the warning.
            var directoryPath = Path.GetDirectoryName(filePath);
            if (!Directory.Exists(directoryPath))
            {
                _notificationManager.AddNotification(
                    new Notification(Translations.NOTIFICATION_TEXT_THE_FOLDER_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED,
                        Translations.NOTIFICATION_TITLE_THE_FOLDER_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED, NotificationType.Warning));
                return;
            }

            // If the file itself still exists, Explorer opens the folder with the file highlighted
            // through the /select switch; otherwise it only opens the folder. The quotes keep a
            // path with spaces as one argument.
            var arguments = File.Exists(filePath) ? "/select, \"" + filePath + "\"" : directoryPath;
            System.Diagnostics.Process.Start(EXPLORER_FILE_PATH, arguments);
        }

        /// <summary>
        /// Opens the excel PowerPoint linker source if file exists.
        /// </summary>
        /// <param name="excelPptLinkerAction">The excel PowerPoint link action.</param>
        /// <param name="linkerFilter">The linker filter.</param>
        public void OpenSource(IExcelPptLinkerAction excelPptLinkerAction, IExcelPptLinkerFilter linkerFilter)
        {
            // Selection runs through the action manager chosen for this action and filter, and its
            // result type decides which branch runs, in this order: success, protected sheet,
            // local file on disk, web file, then a missing-file warning.
            var excelPptLinkResult = _excelPptLinksActionService.GetActionManager(excelPptLinkerAction, linkerFilter).Select(excelPptLinkerAction);
            if (excelPptLinkResult.Type == ExcelPptLinkResultType.SelectSuccess)
            {
                // When a workbook is already open, its name replaces the stored source name, so
                // OpenSource receives the open workbook instead of the stored path.
                if (!string.IsNullOrEmpty(excelPptLinkResult.ExcelPptLinker.OpenWorkbookFullName))
                {
                    excelPptLinkResult.ExcelPptLinker.SourceFullName = excelPptLinkResult.ExcelPptLinker.OpenWorkbookFullName;
                }
                PuWorkbookManager.OpenSource(excelPptLinkResult.ExcelPptLinker);

                // Checked again after the open, so whatever OpenWorkbookFullName holds at this
                // point is what gets saved in the tag.
                if (!string.IsNullOrEmpty(excelPptLinkResult.ExcelPptLinker.OpenWorkbookFullName))
                {
                    excelPptLinkResult.ExcelPptLinker.SourceFullName = excelPptLinkResult.ExcelPptLinker.OpenWorkbookFullName;
                }

                // The linker is saved back into the shape tag with ShouldUpdate cleared;
                // GetExcelPptLinkerAction sets it to true again on the next chart or range update.
                excelPptLinkResult.ExcelPptLinker.ShouldUpdate = false;
                excelPptLinkerAction.Shape.Tags.Add(ExcelPptLinker.PU_LINK_TAG_NAME, excelPptLinkResult.ExcelPptLinker.Serialize());

                return;
            }

            if (excelPptLinkResult.Type == ExcelPptLinkResultType.SelectFailedProtectedSheet)
            {
                _notificationManager.AddNotification(
                    new Notification(
                        string.Format(Translations.NOTIFICATION_TEXT_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_SELECTED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET, excelPptLinkResult.ShapeName, excelPptLinkResult.SlideNumber),
                        Translations.NOTIFICATION_TITLE_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_SELECTED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET,
                        NotificationType.Warning));
                return;
            }

            // When selection failed for another reason, a source file still present on disk is
            // opened directly, using the action's own linker rather than the one from the
            // selection result.
            if (File.Exists(excelPptLinkerAction.ExcelPptLinker.FilePath))
            {
                PuWorkbookManager.OpenSource(excelPptLinkerAction.ExcelPptLinker);
                return;
            }

            // Web sources cannot be checked with File.Exists. The task is started and not awaited,
            // so this method returns once Excel has been asked to open the file, without waiting
            // for the workbook to load.
            if (excelPptLinkResult.ExcelPptLinker.IsWeb)
            {
                OpenWebSourceAsync(excelPptLinkerAction, excelPptLinkResult);
                return;
            }

            _notificationManager.AddNotification(
                new Notification(
                    string.Format(Translations.NOTIFICATION_TEXT_THE_FILE_X_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_DELETED_OR_BE_IN_READ_ONLY_MODE, excelPptLinkerAction.ExcelPptLinker.FilePath),
                    Translations.NOTIFICATION_TITLE_THE_FILE_X_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_DELETED_OR_BE_IN_READ_ONLY_MODE,
                    NotificationType.Warning));
        }

        private static async Task OpenWebSourceAsync(IExcelPptLinkerAction excelPptLinkerAction, ExcelPptLinkResult excelPptLinkResult)
        {
            try
            {
                var sourceFullName = excelPptLinkResult.ExcelPptLinker.FilePath;

                // Uses the ms-excel URI scheme with the open-for-edit command and the u| URL
                // argument, so Excel opens the workbook from its web address.
                System.Diagnostics.Process.Start($"ms-excel:ofe|u|{sourceFullName}");

                // Polls every 250 ms until the workbook shows up among the open workbooks or 10000
                // ms have passed, which gives at most 40 checks.
                const int INTERVAL = 250;
                var totalWaitingTime = 0;
                var isSourceOpened = false;
                while (totalWaitingTime < 10000)
                {
                    await Task.Delay(INTERVAL);
                    totalWaitingTime += INTERVAL;

                    if (OfficeApplicationHandlerFactory.TryGetOpenedWorkbook(sourceFullName, out _, out _))
                    {
                        isSourceOpened = true;
                        break;
                    }
                }

                // A timeout is only logged, and the finally block still tries to open the source.
                if (!isSourceOpened)
                {
                    LogHelper.Warning($"We cannot select the source of the link " +
                        $"'{excelPptLinkResult.ExcelPptLinker.Id}'. The workbook '{sourceFullName}' was " +
                        $"not opened after a {totalWaitingTime}ms wait.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                // Runs after success, timeout or an exception alike, so the source is handed to
                // OpenSource once the wait ends.
                PuWorkbookManager.OpenSource(excelPptLinkerAction.ExcelPptLinker);
            }
        }

        /// <summary>
        /// Excel PowerPoint actions toggle text links underline.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="puTextLinks">The list of excel PowerPoint text linkers.</param>
        /// <param name="shouldHideUnderline">Indicates whether the underline has to be hidden.</param>
        /// <returns><c> true</c> if all text links underline are updated or <c> false</c> otherwise.</returns>
        public bool DoToggleTextLinksUnderline(PptShape shape, List<ExcelPptLinker> puTextLinks, bool shouldHideUnderline)
        {
            // Starts true and turns false if any linker throws. One failure does not stop the
            // remaining linkers from being processed.
            var textLinkUnderlineToggled = true;
            var excelShape = ExcelPptLinkShape.Create(shape);

            foreach (var linker in puTextLinks)
            {
                try
                {
                    var textRange2 = excelShape.GetTextLinkProperties(linker).TextRange2;
                    // Hiding paints the underline in the shape's background colour so it no longer
                    // stands out. Showing paints it in the text's own fill colour, including its
                    // brightness and tint.
                    if (shouldHideUnderline)
                    {
                        var shapeBackColor = GetBackColor(shape);
                        UpdateUnderlineColor(textRange2, shapeBackColor);
                        continue;
                    }

                    UpdateUnderlineColor(textRange2, PuColor.CreateFromWin32(textRange2.Font.Fill.ForeColor.RGB, textRange2.Font.Fill.ForeColor.Brightness, textRange2.Font.Fill.ForeColor.TintAndShade));
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    textLinkUnderlineToggled = false;
                }
            }

            return textLinkUnderlineToggled;
        }

        private static void UpdateUnderlineColor(Microsoft.Office.Core.TextRange2 textRange2, PuColor backColor)
        {
            // Only the underline colour is meant to change; the size is read first and assigned
            // back afterwards, so the call ends with the size it started with.
            var fontSize = textRange2.Font.Size;
            textRange2.Font.UnderlineColor.RGB = backColor.ToWin32Color();
            textRange2.Font.Size = fontSize;
        }

        /// <summary>
        /// Gets the back color.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>The back color.</returns>
        public PuColor GetBackColor(PptShape shape)
        {
            PuColor shapeBackColor;
            // A filled shape uses its own fill colour. An unfilled one takes the colour from
            // GetParentBackgroundFillForeColorRgb instead.
            if (shape.HasFill())
            {
                shapeBackColor = shape.FillForeColor;
            }
            else
            {
                shapeBackColor = PuColor.CreateFromWin32(shape.GetParentBackgroundFillForeColorRgb());
            }

            return shapeBackColor;
        }

        /// <summary>
        /// Gets the should hide underline.
        /// </summary>
        /// <param name="puTextLinks">The pu text links.</param>
        /// <param name="shape">The shape.</param>
        /// <returns>The should hide underline.</returns>
        public bool GetShouldHideUnderline(List<ExcelPptLinker> puTextLinks, PptShape shape)
        {
            // Returns true as soon as one text link has an underline colour that differs from the
            // background, so at least one underline is not hidden. An empty list, or every
            // underline already matching the background, gives false.
            if (puTextLinks.Count > 0)
            {
                var excelShape = ExcelPptLinkShape.Create(shape);

                foreach (var linker in puTextLinks)
                {
                    var textRange2 = excelShape.GetPuTextLinkTextRange2(linker);
                    var shapeBackColor = GetBackColor(shape);
                    var underlineColor = PuColor.CreateFromWin32(textRange2.Font.UnderlineColor.RGB);
                    if (!shapeBackColor.Equals(underlineColor))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets all shapes with same linker Id.
        /// </summary>
        /// <param name="excelPptLinker">The excel PowerPoint linker.</param>
        /// <returns>The list of containing the shapes with same linker ID.</returns>
        public List<ExcelPptLinkShape> GetAllShapesWithSameLinkerId(ExcelPptLinker excelPptLinker)
        {
            var excelShapes = new List<ExcelPptLinkShape>();
            // Only top-level shapes are listed here, and GetMatchingLinkedShapes recurses into
            // groups. A new PptShape wrapper is built for each shape with the undo and colour
            // services.
            foreach (Slide slide in _pptApplicationProvider.PptApplication.ActivePresentation.Slides)
            {
                foreach (Shape shape in slide.Shapes)
                {
                    var linkedShapesOnSlide = GetMatchingLinkedShapes(new PptShape(shape, _undoService, _officeColorManager), excelPptLinker.Id);
                    excelShapes.AddRange(linkedShapesOnSlide);
                }
            }

            return excelShapes;
        }

        /// <summary>
        /// Creates a dictionary of Excel links and shapes, from link object ID.
        /// </summary>
        /// <param name="excelPptLinkersBase">The excel PowerPoint linkers.</param>
        /// <returns>A dictionary of all shapes with they link ID.</returns>
        public Dictionary<ExcelPptLinker, List<PptShape>> GetShapes(IEnumerable<ExcelPptLinker> excelPptLinkersBase)
        {
            // Works on a copy so the caller's sequence is left as it was; matched linkers are
            // removed from the copy as the slides are walked.
            var linkersBaseCopy = new List<ExcelPptLinker>(excelPptLinkersBase);

            var dictionary = new Dictionary<ExcelPptLinker, List<PptShape>>();

            foreach (Slide slide in _pptApplicationProvider.PptApplication.ActivePresentation.Slides)
            {
                foreach (Shape shape in slide.Shapes)
                {
                    var shapeWithLinks = GetShapeWithLink(new PptShape( shape, _undoService, _officeColorManager));
                    if (shapeWithLinks.Count == 0)
                    {
                        continue;
                    }
                    foreach (var shapeWithLink in shapeWithLinks)
                    {
                        var puShape = shapeWithLink.Key;
                        var puTextLinks = shapeWithLink.Value;
                        if (puTextLinks.Count == 0)
                        {
                            continue;
                        }

                        // Each linked text or tag linker on the shape is matched by Id to an input
                        // linker still left in the copy; Ids with no remaining match are skipped.
                        foreach (var linkerBase in puTextLinks
                            .Select(subShapeLinker => linkersBaseCopy.FirstOrDefault(v => v.Id == subShapeLinker.Id))
                            .Where(linkerBase => linkerBase != null))
                        {

                            // Removing the match pairs each input linker only with the first
                            // shape, in slide and shape order, that carries its Id. If linker A's
                            // Id appears on slides 1 and 3, A maps to the slide 1 shape only.
                            linkersBaseCopy.Remove(linkerBase);
                            // An existing list is found only when the same linker object occurs
                            // more than once in the input, because each match is removed from the
                            // copy before this lookup.
                            if (!dictionary.TryGetValue(linkerBase, out var bag))
                            {
                                bag = new List<PptShape>();
                            }

                            bag.Add(puShape);
                            LogHelper.Trace($"GetShapes: Shape: {puShape.Name} on slide {slide.SlideIndex}");
                            dictionary[linkerBase] = bag;
                        }
                    }
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Cleans the links temporary folder.
        /// </summary>
        public void CleanLinksTempFolder()
        {
            // The Links folder under the session folder is deleted recursively with everything in
            // it. A missing folder is skipped, and a failed delete leaves behind whatever could
            // not be removed.
            var linksFolderPath = Path.Combine(ApplicationPaths.SessionFolderPath, "Links");
            if (!Directory.Exists(linksFolderPath))
            {
                return;
            }

            try
            {
                Directory.Delete(linksFolderPath, true);
            }
            catch
            {
                // Ignore this exception because the error is not blocking the user.
            }
        }

        /// <summary>
        /// Open source from a worksheet.
        /// </summary>
        /// <param name="excelPptLinkerAction">The excel PowerPoint linker action.</param>
        /// <param name="excelPptLinker">The excel PowerPoint linker.</param>
        /// <param name="excelShape">The excel shape.</param>
        public void OpenSource(IWorkbookExcel excelPptLinkerAction, ExcelPptLinker excelPptLinker, Microsoft.Office.Interop.Excel.Shape excelShape)
        {
            PuWorkbookManager.OpenSource(excelPptLinkerAction, excelPptLinker, excelShape);
        }

        /// <summary>
        /// Inserts and links.
        /// </summary>
        /// <param name="pptShape">The PowerPoint shape.</param>
        /// <param name="slide">The slide.</param>
        public void InsertAndLink(PptShape pptShape, IPptSlide slide)
        {
            // Both arguments are checked before any undo entry is opened.
            pptShape.CheckParam(nameof(pptShape)).RequiresNotNull();
            slide.CheckParam(nameof(slide)).RequiresNotNull();

            try
            {
                // The paste, move and delete below run inside an undo transaction labelled with
                // the command name, after SaveState has recorded the state. Any exception is
                // logged and not rethrown, so the caller gets no failure signal.
                using (_undoService.GetUndoEntriesTransaction(Translations.INSERT_AND_LINK))
                {
                    _undoService.SaveState();

                    InsertAndLinkImpl(pptShape, slide);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Adds link status in presentation.
        /// </summary>
        /// <param name="presentation">The presentation.</param>
        /// <param name="excelPptLinker">The excel PowerPoint linker.</param>
        public void AddLinkStatusInPresentation(IPptPresentation presentation, ExcelPptLinker excelPptLinker)
        {
            // The whole stored status map is loaded, and this linker's entry is set to
            // UpdateSuccess, replacing any earlier status for the same Id, before the map is saved
            // back.
            var dataStore = new ExcelPptLinkGlobalDataStore(presentation);
            // Get the already stored linkers dictionary
            var linkStatusPerLinkId = dataStore.GetLinkStatusPerLinkId();

            // Add the new link
            linkStatusPerLinkId[excelPptLinker.Id] = dataStore.CreateLinkStatus(excelPptLinker.Id, ExcelPptLinkResultType.UpdateSuccess);

            // Store the dict
            dataStore.SaveLinkStatus(linkStatusPerLinkId);
        }

        private static void BreakPuLink(PptShape shape)
        {
            // The tag linker is read, marked as unlinked and broken, and written back under the
            // same tag name.
            var excelLinker = shape.Tags[ExcelPptLinker.PU_LINK_TAG_NAME].Deserialize<ExcelPptLinker>();
            excelLinker.IsLinked = false;
            excelLinker.IsBrokenLink = true;
            shape.Tags.Add(ExcelPptLinker.PU_LINK_TAG_NAME, excelLinker.Serialize());
        }

        private static List<ExcelPptLinkShape> GetMatchingLinkedShapes(PptShape shape, string linkerId)
        {
            var linkedShapes = new List<ExcelPptLinkShape>();
            // Groups are never matched themselves. Their items are searched recursively, and
            // matches from nested groups are added to one flat list.
            if (shape.IsGroup())
            {
                foreach (var groupItem in shape.GroupItems)
                {
                    var linkedShapesInGroup = GetMatchingLinkedShapes(groupItem, linkerId);
                    linkedShapes.AddRange(linkedShapesInGroup);
                }

                return linkedShapes;
            }

            var excelShape = ExcelPptLinkShape.Create(shape);
            if (excelShape.HasPuTextLink())
            {
                // Counts the text links on the shape that are still linked and carry the Id. A
                // shape with two such links gets 2, and one with none is left out.
                excelShape.SameLinkerIdOccurrences = excelShape.GetPuTextLinks().Count(l => l.IsLinked && l.Id == linkerId);
                if (excelShape.SameLinkerIdOccurrences > 0)
                {
                    linkedShapes.Add(excelShape);
                }
            }
            // Don't support multiple link occurrence for chart or range
            else if (excelShape.IsPuChartOrRangeLink())
            {
                var excelPptLinker = shape.Tags[ExcelPptLinker.PU_LINK_TAG_NAME].Deserialize<ExcelPptLinker>();
                // Only a linked tag with the same Id counts, and the shape then gets an occurrence
                // count of exactly 1.
                if (excelPptLinker.IsLinked && excelPptLinker.Id == linkerId)
                {
                    excelShape.SameLinkerIdOccurrences = 1;
                    linkedShapes.Add(excelShape);
                }
            }

            return linkedShapes;
        }

        private static Dictionary<PptShape, List<ExcelPptLinker>> GetShapeWithLink(PptShape shape)
        {
            var dict = new Dictionary<PptShape, List<ExcelPptLinker>>();

            // Group items are gathered recursively into one map keyed by the leaf shape, so the
            // group itself never appears as a key.
            if (shape.IsGroup())
            {
                foreach (var groupItem in shape.GroupItems)
                {
                    foreach (var shapeWithLink in GetShapeWithLink(groupItem))
                    {
                        dict.Add(shapeWithLink.Key, shapeWithLink.Value);
                    }
                }

                return dict;
            }

            var excelShape = ExcelPptLinkShape.Create(shape);
            var puTextLinks = excelShape.GetPuTextLinks();
            // A shape with text links is judged on them alone. Only linked ones are kept, and if
            // none remain an empty map is returned without checking the chart or range tag.
            if (puTextLinks.Count > 0)
            {
                var linkers = puTextLinks.Where(epl => epl.IsLinked).ToList();
                if (linkers.Count > 0)
                {
                    dict.Add(shape, linkers);
                }

                return dict;
            }

            if (excelShape.IsPuChartOrRangeLink())
            {
                var excelPptLinker = shape.Tags[ExcelPptLinker.PU_LINK_TAG_NAME].Deserialize<ExcelPptLinker>();
                // A chart or range tag marked as unlinked contributes nothing.
                if (!excelPptLinker.IsLinked)
                {
                    return dict;
                }

                var linkers = new List<ExcelPptLinker>
                {
                    excelPptLinker,
                };
                dict.Add(shape, linkers);

                return dict;
            }

            return dict;
        }

        private void NotifyNotAnExcelChartOrRange()
        {
            // Shared by both failure paths of InsertAndLinkImpl: nothing was pasted, or the pasted
            // object has neither a link format nor a linked range.
            _notificationManager.AddNotification(
             new Notification(
                 Translations.NOTIFICATION_TEXT_OBJECT_COPIED_IN_CLIPBOARD_IS_NOT_AN_EXCEL_CHART_OR_RANGE,
                 Translations.NOTIFICATION_TITLE_OBJECT_COPIED_IN_CLIPBOARD_IS_NOT_AN_EXCEL_CHART_OR_RANGE,
                 NotificationType.Warning));
        }

        /// <summary>
        /// The pasted shape is taken as the last one in the slide's collection, which assumes the
        /// paste appended exactly one shape at the end. If the paste added no shape, a warning is
        /// shown and nothing is deleted.
        /// </summary>
        private void InsertAndLinkImpl(PptShape pptShape, IPptSlide slide)
        {
            var shapeCountBeforePaste = slide.Shapes.Count;
            slide.Shapes.TryPaste();
            // Comparing the counts detects a paste that added nothing, and then nothing has to be
            // deleted.
            if (slide.Shapes.Count <= shapeCountBeforePaste)
            {
                NotifyNotAnExcelChartOrRange();
                return;
            }

            var shape = slide.Shapes[slide.Shapes.Count];
            var excelShape = new ExcelPptLinkShape(shape);

            var hasLinkFormat = excelShape.HasLinkFormat();
            var hasRange = excelShape.HasLinkRange();

            // The pasted object must carry a native link format or a linked range. Otherwise it is
            // removed, so the slide goes back to how it was before the paste.
            if (!hasLinkFormat && !hasRange)
            {
                shape.Delete();
                NotifyNotAnExcelChartOrRange();
                return;
            }

            // The linker is attached before any other change, so its path-length check can reject
            // the link. The pasted shape is then removed, and the placeholder shape stays where it
            // was.
            var excelPptLinker = _excelPptLinkCreator.AttachLinkerToShape(shape, hasLinkFormat);
            if (excelPptLinker.SourceFullNameMaxLengthReached)
            {
                shape.Delete();
                _notificationManager.AddNotification(
                    new Notification(
                        Translations.NOTIFICATION_TEXT_ZALTAVAN_CANNOT_CREATE_THE_LINK_BECAUSE_THE_PATH_TO_THE_EXCEL_FILE_IS_LONGER_THAT_THE_SUPPORTED_LIMIT_PLEASE_SHORTEN_THE_PATH_AND_TRY_AGAIN,
                        Translations.NOTIFICATION_TITLE_ZALTAVAN_CANNOT_CREATE_THE_LINK_BECAUSE_THE_PATH_TO_THE_EXCEL_FILE_IS_LONGER_THAT_THE_SUPPORTED_LIMIT_PLEASE_SHORTEN_THE_PATH_AND_TRY_AGAIN,
                        NotificationType.Warning));
                return;
            }

            // Charts may be resized freely, while every other link type keeps its aspect ratio
            // locked.
            shape.LockAspectRatio = excelPptLinker.Type == ExcelPptLinkType.Chart ? Microsoft.Office.Core.MsoTriState.msoFalse : Microsoft.Office.Core.MsoTriState.msoTrue;
            // The pasted shape takes the placeholder's position before the placeholder is deleted.
            // The link itself is created last, on the shape in its final place.
            shape.MoveToShapePosition(pptShape);
            pptShape.Delete();

            _excelPptLinkCreator.CreateLink(shape, true);
        }

        /// <summary>
        /// Reports whether the URI form of a source name is longer than MAX_ALLOWED_PATH. It logs
        /// the measurement, at warning level only when the limit is exceeded.
        /// </summary>
        internal static bool IsSourceFullNameMaxLengthReached(string sourceFullName)
        {
            // In some cases, we can have a Uri which is wrong. One example is the one below :
            // 'https://adservices.akamai.com/adservices/Images/Logo_Header.png'
            var success = Uri.TryCreate(sourceFullName.RemoveAccents().Replace("#", "%23").Replace("[", "%5B").Replace("]", "%5D"), UriKind.Absolute, out var uri);
            if (!success)
            {
                // In this case, we say that the length is not reached.
                return false;
            }

            var uriAbsolutePath = uri!.AbsoluteUri;
            var uriLength = uriAbsolutePath.Length;
            var maxLengthReached = uriLength > MAX_ALLOWED_PATH;

            var message = $"Source full name: '{sourceFullName}' | " +
                $"uri: '{uriAbsolutePath}' | " +
                $"length: {uriLength} | " +
                $"max length reached: {maxLengthReached}";

            if (maxLengthReached)
            {
                LogHelper.Warning(message);
            }
            else
            {
                LogHelper.Trace(message);
            }

            return maxLengthReached;
        }

        /// <summary>
        /// Returns the sheet captured by the regex, or an empty string when the name has no
        /// extension-sheet-'!' part. For 'D:\Reports\Book.xlsm!Data!R1C1' it returns 'Data'.
        /// </summary>
        public static string TryGetSheetNameFromLinkSourceFullName(string sourceFullName)
        {
            var sheetName = "";
            var match = _sourceFullNameSheetRegex.Match(sourceFullName);
            var sheetGroup = match.Groups[GROUP_SHEET];

            if (sheetGroup.Success)
            {
                sheetName = sheetGroup.Value;
            }

            return sheetName;
        }
    }
}
