using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Links;
using SydaRel.Model.COM;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using Microsoft.Office.Interop.Excel;
using PuTranslations.Properties;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using Exception = System.Exception;
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using TextRange = Microsoft.Office.Interop.PowerPoint.TextRange;
using System.Threading;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// Finds, updates, opens and selects the shapes linked to Excel sources for a set of link models.
    /// </summary>
    internal class ExcelPptLinkManager : IExcelPptLinkManager
    {
        /// <summary>
        /// An IExcelPptLinkHelper.
        /// </summary>
        private IExcelPptLinkHelper _excelPptLinkHelper;
        /// <summary>
        /// An INotificationManager.
        /// </summary>
        private INotificationManager _notificationManager;

        /// <summary>
        /// An IPresentationHelper
        /// </summary>
        private IPresentationHelper _presentationHelper;

        /// <summary>
        /// An IExcelPptLinksActionService.
        /// </summary>
        private IExcelPptLinksActionService _excelPptLinksActionService;

        /// <summary>
        /// The link models handled by this manager.
        /// </summary>
        private readonly IEnumerable<ExcelPptLinkerModel> _excelPptLinkerViewModels;

        /// <summary>
        /// A constructor that is used to create instance objects of the class.
        /// </summary>
        /// <param name="excelPptLinkerViewModels">An IEnumerable<ExcelPptLinkerViewModel>.</param>
        /// <param name="excelPptLinkHelper">An IExcelPptLinkHelper.</param>
        /// <param name="notificationManager">An INotificationManager.</param>
        /// <param name="presentationHelper">An IPresentationHelper.</param>
        /// <param name="excelPptLinksActionService">An IExcelPptLinkService.</param>
        public ExcelPptLinkManager(IEnumerable<ExcelPptLinkerModel> excelPptLinkerViewModels, IExcelPptLinkHelper excelPptLinkHelper, INotificationManager notificationManager, IPresentationHelper presentationHelper, IExcelPptLinksActionService excelPptLinksActionService)
        {
            _excelPptLinkHelper = excelPptLinkHelper;
            _notificationManager = notificationManager;
            _presentationHelper = presentationHelper;
            _excelPptLinksActionService = excelPptLinksActionService;
            // A null list becomes empty, so the twin lookups in GetOneShape and GetTwinIndex can
            // enumerate the models without a null check.
            _excelPptLinkerViewModels = excelPptLinkerViewModels ?? Array.Empty<ExcelPptLinkerModel>();
        }

        /// <summary>
        /// Retrieves the PptShape object from the provided ExcelPptLinkerViewModel.
        /// </summary>
        /// <param name="excelPptLinkerVm">The ExcelPptLinkerViewModel.</param>
        /// <returns>Returns the PptShape object extracted from the provided ExcelPptLinkerViewModel.</returns>
        public PptShape GetShape(ExcelPptLinkerModel excelPptLinkerVm)
        {
            // Delegates to GetOneShape, so a model whose link sits on several shapes resolves to
            // one shape by its position among models with the same link id.
            return GetOneShape(excelPptLinkerVm.ExcelPptLinker, excelPptLinkerVm.ShapeName);
        }

        /// <summary>
        /// Returns a list of all shapes is the presentation that this link points to. 
        /// It usually should be a single shape - unless there are duplicate links existing on two slides.
        /// </summary>
        /// <returns>Returns a list of all shapes is the presentation that this link points to.</returns>
        /// <param name="excelPptLinkerVms">An IEnumerable<ExcelPptLinkerViewModel>.</param>
        public Dictionary<ExcelPptLinkerModel, List<PptShape>> GetShapes(IEnumerable<ExcelPptLinkerModel> excelPptLinkerVms)
        {
            Dictionary<ExcelPptLinkerModel, List<PptShape>> result = new Dictionary<ExcelPptLinkerModel, List<PptShape>>();
            // All links are resolved in one helper call; the loop then only reads the dictionary,
            // so links with no shape are logged here rather than failing inside the helper.
            Dictionary<ExcelPptLinker, List<PptShape>> shapeWithLinkDataDictionary = _excelPptLinkHelper.GetShapes(excelPptLinkerVms.Select(e => e.ExcelPptLinker));
            foreach (ExcelPptLinkerModel excelPptLinkerVm in excelPptLinkerVms)
            {
                if (!shapeWithLinkDataDictionary.TryGetValue(excelPptLinkerVm.ExcelPptLinker, out List<PptShape> shapes))
                {
                    LogHelper.Warning($"No link shape found '{excelPptLinkerVm.ShapeName}'");
                    // A missing shape is kept as a null entry, not dropped, so callers see every
                    // model; UpdateAll treats null as an empty list.
                    result[excelPptLinkerVm] = null;
                    continue;
                }

                if (shapes.Count == 1)
                {
                    // If the same model occurs twice in the input, its shapes are appended to the
                    // existing entry instead of replacing it.
                    if (!result.TryGetValue(excelPptLinkerVm, out List <PptShape > shapeResult))
                    {
                        shapeResult = new List<PptShape>();
                    }
                    shapeResult.Add(shapes[0]);
                    result[excelPptLinkerVm] = shapeResult;
                    continue;
                }

                // twin
                List<int> twinIndex = GetTwinIndex(excelPptLinkerVm.ExcelPptLinker, excelPptLinkerVm.SlideIndex);
                if (!result.TryGetValue(excelPptLinkerVm, out List<PptShape> shapeTwinResult))
                {
                    shapeTwinResult = new List<PptShape>();
                }
                LogHelper.Debug($"GetShapes: Duplicate shapes for link '{excelPptLinkerVm.ExcelPptLinker.Id}'");
                // Indexes count occurrences of the link id among all managed models, in their
                // order, so they line up with the helper's shape list only if both use the same
                // ordering.
                shapeTwinResult.AddRange(twinIndex.Select(i => shapes[i]));
                result[excelPptLinkerVm] = shapeTwinResult;
            }
            

            return result;
        }

        /// <summary>
        /// Returns one shape matching the given link and shape name
        /// </summary>
        /// <param name="excelPptLinker">An ExcelPpLinkerModel.</param>
        /// <param name="shapeName">The name of the desired shape.</param>
        /// <returns>Returns the PptShape object that matches the specified arguments.</returns>
        public PptShape GetOneShape(ExcelPptLinker excelPptLinker, string shapeName)
        {
            List<ExcelPptLinkShape> shapesWithLinkDataPairs = _excelPptLinkHelper.GetAllShapesWithSameLinkerId(excelPptLinker);
            // No shape with this link id: callers such as GoToShape report this to the user.
            if (shapesWithLinkDataPairs.Count == 0)
            {
                LogHelper.Warning($"No link shape found '{shapeName}'");
                return null;
            }
            if (shapesWithLinkDataPairs.Count == 1)
            {
                LogHelper.Debug($"Link shape found '{shapeName}'");
                return shapesWithLinkDataPairs[0].Shape;
            }

            // handling twins
            LogHelper.Trace($"Duplicate link for shape '{shapeName}'");
            // Counts how many models with the same link id come before this exact linker instance;
            // the reference comparison keeps equal-looking twins apart.
            int desiredOccurence = 0;
            foreach (var excelPptLinkerInList in _excelPptLinkerViewModels.Select(e=>e.ExcelPptLinker).Where(e=>e.Id == excelPptLinker.Id))
            {
                // Reference equality, so a linker that is not one of the managed models never
                // breaks and the count ends at the total number of twins.
                if ((object)excelPptLinkerInList == excelPptLinker)
                {
                    break;
                }
                desiredOccurence++;
            }
            for (int i = 0; i < shapesWithLinkDataPairs.Count; i++)
            {
                // Picks the first shape whose cumulative range covers the occurrence; for example
                // with 2 occurrences per shape, occurrence 0 or 1 gives shape 0 and 2 or 3 gives
                // shape 1.
                if (desiredOccurence < (i + 1) * shapesWithLinkDataPairs[i].SameLinkerIdOccurrences)
                {
                    return shapesWithLinkDataPairs[i].Shape;
                }
            }
            // Fallback when the occurrence lies beyond every range, such as for an unknown linker
            // instance.
            return shapesWithLinkDataPairs[0].Shape;
        }

        /// <summary> 
        /// Updates the provided list of ExcelPpLinkerViewModels.
        /// </summary>
        /// <param name="excelPptLinkerVms">An IEnumerable<ExcelPptLinkerViewModel>.</param>
        /// <param name="linkerFilter">An IExcelPpLinkerFilter.</param>
        /// <param name="cancellationToken">A CancellationToken.</param>
        /// <returns>Result of the link update process.</returns>
        public List<ExcelPptLinkResult> UpdateAll(IEnumerable<ExcelPptLinkerModel> excelPptLinkerVms, IExcelPptLinkerFilter linkerFilter, CancellationToken cancellationToken)
        {
            var ExcelPptLinkerActions = new List<IExcelPptLinkerAction>();
            foreach (var keyValue in GetShapes(excelPptLinkerVms))
            {
                ExcelPptLinkerModel excelPptLinkerVm = keyValue.Key;
                // Models whose shape was not found give a null list; they produce no action and so
                // are left out of the update.
                foreach (var shape in keyValue.Value ?? new List<PptShape>())
                {
                    IExcelPptLinkerAction excelPptLinkerAction = _excelPptLinkHelper.GetExcelPptLinkerAction(shape, excelPptLinkerVm.ExcelPptLinker, excelPptLinkerVm.SlideIndex, excelPptLinkerVm.SlideNumber);

                    if (excelPptLinkerAction is null)
                    {
                        LogHelper.Warning($"Update failed, link retrieval failed '{excelPptLinkerVm.ExcelPptLinker.FilePath}'");
                        continue;
                    }
                    ExcelPptLinkerActions.Add(excelPptLinkerAction);
                }
            }

            // The same shape can be reached from several models with one link id, so duplicate
            // actions are removed to update each link once.
            ExcelPptLinkerActions = ExcelPptLinkerActions.Distinct(new ExcelPptLinkerActionComparer()).ToList();
            return _excelPptLinksActionService.UpdateAll(ExcelPptLinkerActions, linkerFilter, cancellationToken); 
        }

        /// <summary>
        /// Updates one shape that is given in the form of an an ExcelPptLinkerViewModel.
        /// </summary>
        /// <param name="excelPptLinkerModel">An ExcelPpLinkerViewModel.</param>
        /// <param name="linkerFilter">An IExcelPpLinkerFilter.</param>
        /// <returns>Result of the link update process.</returns>
        public ExcelPptLinkResult UpdateOnce(ExcelPptLinkerModel excelPptLinkerModel, IExcelPptLinkerFilter linkerFilter)
        {
            // Shape may be null when the link is not found; the helper receives it as is.
            PptShape shape = GetShape(excelPptLinkerModel);
            ExcelPptLinkResult result = _excelPptLinkHelper.UpdateOnce(shape, excelPptLinkerModel.ExcelPptLinker,
                excelPptLinkerModel.SlideIndex, excelPptLinkerModel.SlideNumber, linkerFilter);

            // The result is written back to the model so its status and notification reflect this
            // update.
            excelPptLinkerModel.ApplyResult(result);
            return result;
        }

        /// <summary>
        /// Opens the source file of an ExcelPpLinkerViewModel.
        /// </summary>
        /// <param name="excelPptLinkerVm">An ExcelPpLinkerViewModel.</param>
        /// <param name="linkerFilter">An IExcelPptLinkerFilter.</param>
        public void OpenSource(ExcelPptLinkerModel excelPptLinkerVm, IExcelPptLinkerFilter linkerFilter)
        {
            PptShape shape = GetShape(excelPptLinkerVm);
            IExcelPptLinkerAction excelPptLinkerAction = _excelPptLinkHelper.GetExcelPptLinkerAction(shape, excelPptLinkerVm.ExcelPptLinker, excelPptLinkerVm.SlideIndex, excelPptLinkerVm.SlideNumber);

            if (excelPptLinkerAction is null)
            {
                LogHelper.Warning($"Source cannot be opened, link retrieval failed '{excelPptLinkerVm.ExcelPptLinker.FilePath}'");
                return;
            }

            _excelPptLinkHelper.OpenSource(excelPptLinkerAction, linkerFilter);
        }

        /// <summary>
        /// Goes to the shape in the presentation and selected it.
        /// </summary>
        /// <param name="excelPptLinker">An ExcelPpLinkerModel.</param>
        /// <param name="slideIndex">Index number of the slide.</param>
        /// <param name="shapeName">The name of the shape.</param>
        public void GoToShape(ExcelPptLinker excelPptLinker, int slideIndex, string shapeName)
        {
            LogHelper.Trace("Go to linked object, and select it");
            // The slide is shown first so the shape selection below applies to the visible slide.
            _presentationHelper.GoToSlide(slideIndex, true, false);
            PptShape shape = GetOneShape(excelPptLinker, shapeName);
            if (shape is null)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SHAPE_CONTAINING_THE_EXCEL_POWERPOINT_LINK_IS_NOT_FOUND_IN_THE_PRESENTATION_CLOSE_AND_REOPEN_THE_LINK_MANAGER_OR_CLICK_ON_UPDATE_ALL_LINKS_TO_UPDATE_THE_VIEW,
                    Translations.NOTIFICATION_TITLE_THE_SHAPE_CONTAINING_THE_EXCEL_POWERPOINT_LINK_IS_NOT_FOUND_IN_THE_PRESENTATION_CLOSE_AND_REOPEN_THE_LINK_MANAGER_OR_CLICK_ON_UPDATE_ALL_LINKS_TO_UPDATE_THE_VIEW,
                    type: NotificationType.Error));
                return;
            }

            // The whole shape is selected first; for text links the selection is narrowed to the
            // link's text range.
            shape.Select();

            // Text link: only select the link textrange - not the whole textbox
            if (excelPptLinker.Type == ExcelPptLinkType.PuTextLink)
            {
                TextRange textRange = ExcelPptLinkShape.Create(shape).GetPuTextLinkTextRange(excelPptLinker);
                // The shape exists but its linked text could not be located, so the same not-found
                // error is shown.
                if (textRange == null)
                {
                    _notificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THE_SHAPE_CONTAINING_THE_EXCEL_POWERPOINT_LINK_IS_NOT_FOUND_IN_THE_PRESENTATION_CLOSE_AND_REOPEN_THE_LINK_MANAGER_OR_CLICK_ON_UPDATE_ALL_LINKS_TO_UPDATE_THE_VIEW,
                        Translations.NOTIFICATION_TITLE_THE_SHAPE_CONTAINING_THE_EXCEL_POWERPOINT_LINK_IS_NOT_FOUND_IN_THE_PRESENTATION_CLOSE_AND_REOPEN_THE_LINK_MANAGER_OR_CLICK_ON_UPDATE_ALL_LINKS_TO_UPDATE_THE_VIEW,
                        type: NotificationType.Error));
                    return;
                }
                textRange.Select();
            }
        }

        /// <summary>
        /// Returns positions among all managed models with this link id whose slide matches;
        /// occurrences on other slides are counted but not returned.
        /// </summary>
        private List<int> GetTwinIndex(ExcelPptLinker excelPptLinker, int slideIndex)
        {
            List<int> result = new List<int>();
            int counter = 0;
            foreach (ExcelPptLinkerModel excelPptLinkerVm in _excelPptLinkerViewModels)
            {
                if (excelPptLinkerVm.ExcelPptLinker.Id == excelPptLinker.Id)
                {
                    if (excelPptLinkerVm.SlideIndex == slideIndex)
                    {
                        result.Add(counter);
                    }

                    counter++;
                }
            }
            // When no model matches the slide, the first shape is used so the caller still gets
            // one shape.
            if (result.Count == 0)
            {
                result.Add(0);
            }
            return result;
        }
    }
}
