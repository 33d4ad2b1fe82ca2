/*
 * Entry points for updating Excel links in the active presentation. UpdateAll runs the text, chart
 * and range managers in that order inside one undo transaction, giving all three the same source
 * list. It stops after a stage if cancellation was requested. Whatever results exist are then
 * saved as per-link statuses in the presentation. Both update methods delete the session's Links
 * temp folder in a finally block, even after an exception. GetActionManager builds a single-link
 * manager chosen by link type.
 */
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Links;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;
using SydaRel.Model.UserSettings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinksActionService : IExcelPptLinksActionService
    {
        private readonly IOfficeUndoService _undoService;
        private readonly IPresentationHelper _presentationHelper;
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly IPuDialogService _puDialogService;
        private readonly INotificationManager _notificationManager;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        private readonly ISlideHelper _slideHelper;

        public ExcelPptLinksActionService(IOfficeUndoService undoService, IPresentationHelper presentationHelper,
            IPptApplicationProvider pptApplicationProvider, IPuDialogService puDialogService,
            INotificationManager notificationManager, IUserSettingsManagerPpt userSettingsPpt, ISlideHelper slideHelper)
        {
            _undoService = undoService;
            _presentationHelper = presentationHelper;
            _pptApplicationProvider = pptApplicationProvider;
            _puDialogService = puDialogService;
            _notificationManager = notificationManager;
            _userSettingsPpt = userSettingsPpt;
            _slideHelper = slideHelper;
        }

        /// <summary>
        /// Each manager filters the shared action list by its own link type, so passing the full
        /// list three times is intended. Results are concatenated in text, chart, range order.
        /// </summary>
        public List<ExcelPptLinkResult> UpdateAll(List<IExcelPptLinkerAction> excelPptLinkerActions, IExcelPptLinkerFilter linkerFilter, CancellationToken cancellationToken)
        {
            try
            {
                using (_undoService.GetUndoEntriesTransaction(Translations.UPDATE_LINK, true))
                {
                    // Runs after the transaction is opened and before any manager changes the
                    // presentation.
                    _undoService.SaveState();
                    var excelPptLinkResults = new List<ExcelPptLinkResult>();

                    // One list instance is given to all three managers, so whatever one manager
                    // records in it is visible to the next.
                    var selectedSources = new List<string>();
                    var textActionManager = new ExcelPptLinkTextsActionManager(excelPptLinkerActions, linkerFilter, _puDialogService, _notificationManager, _userSettingsPpt, _slideHelper, selectedSources);
                    excelPptLinkResults.AddRange(textActionManager.UpdateLinks(cancellationToken));

                    // A cancellation between stages still saves the statuses of links already
                    // processed before returning.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        UpdateLinksResultInPresentation(excelPptLinkResults);
                        return excelPptLinkResults;
                    }

                    var chartActionManager = new ExcelPptLinkChartsActionManager(excelPptLinkerActions, linkerFilter, selectedSources, _presentationHelper);
                    excelPptLinkResults.AddRange(chartActionManager.UpdateLinks(cancellationToken));

                    if (cancellationToken.IsCancellationRequested)
                    {
                        UpdateLinksResultInPresentation(excelPptLinkResults);
                        return excelPptLinkResults;
                    }

                    // Constructing this manager reads Excel's number separators and may start
                    // Excel.
                    var rangesActionManager = new ExcelPptLinkRangesActionManager(excelPptLinkerActions, linkerFilter, _puDialogService, _notificationManager, _userSettingsPpt, selectedSources);
                    excelPptLinkResults.AddRange(rangesActionManager.UpdateLinks(cancellationToken));

                    UpdateLinksResultInPresentation(excelPptLinkResults);

                    return excelPptLinkResults;
                }
            }
            finally
            {
                // Runs on normal return, early return after cancellation, and exceptions alike.
                CleanLinksTempFolder();
            }
        }

        /// <summary>
        /// Wraps the single action in a list and gives the manager a fresh, empty source list. An
        /// unknown link type throws ArgumentOutOfRangeException. The caller gets the manager
        /// without any undo transaction around its use.
        /// </summary>
        public ExcelPptLinksActionManager GetActionManager(IExcelPptLinkerAction excelPptLinkerAction, IExcelPptLinkerFilter linkerFilter)
        {
            var excelPptLinkerActions = new List<IExcelPptLinkerAction> { excelPptLinkerAction };

            switch (excelPptLinkerAction.ExcelPptLinker.Type)
            {
                case ExcelPptLinkType.Chart:
                    return new ExcelPptLinkChartsActionManager(excelPptLinkerActions, linkerFilter, new List<string>(), _presentationHelper);

                case ExcelPptLinkType.Range:
                    return new ExcelPptLinkRangesActionManager(excelPptLinkerActions, linkerFilter, _puDialogService, _notificationManager, _userSettingsPpt, new List<string>());

                case ExcelPptLinkType.Text:
                    return new ExcelPptLinkTextsActionManager(excelPptLinkerActions, linkerFilter, _puDialogService, _notificationManager, _userSettingsPpt, _slideHelper, new List<string>());

                default: throw new ArgumentOutOfRangeException(nameof(excelPptLinkerAction));
            }
        }

        /// <summary>
        /// Only Range links work here. Any other type leaves the manager's range list empty, and
        /// UpdateSingleLinkFromKnownSource then throws on index 0. There is no cancellation token
        /// for this path.
        /// </summary>
        public void UpdateSinglePptLinkRange(IExcelPptLinkerAction excelPptLinkerAction, IExcelPptLinkerFilter linkerFilter)
        {
            try
            {
                var resultList = new List<ExcelPptLinkResult>();
                using (_undoService.GetUndoEntriesTransaction(Translations.UPDATE_LINK, true))
                {
                    var manager = new ExcelPptLinkRangesActionManager(new List<IExcelPptLinkerAction> {excelPptLinkerAction}, linkerFilter, _puDialogService, _notificationManager, _userSettingsPpt, new List<string>());
                    resultList.Add(manager.UpdateSingleLinkFromKnownSource());
                    UpdateLinksResultInPresentation(resultList);
                }   
            }
            finally
            {
                CleanLinksTempFolder();
            }
        }

        /// <summary>
        /// Loads the statuses already stored in the presentation and overwrites only the entries
        /// whose linker Id appears in the results. Links not in the results keep their previous
        /// status. If two results share an Id, the later one wins. The whole dictionary is then
        /// saved back.
        /// </summary>
        private void UpdateLinksResultInPresentation(List<ExcelPptLinkResult> excelPptLinkResults)
        {
            var excelPptLinkGlobalDataStore = new ExcelPptLinkGlobalDataStore(_pptApplicationProvider.PptApplication.ActivePresentation);
            var linkStatusDictionary = excelPptLinkGlobalDataStore.GetLinkStatusPerLinkId();

            foreach (var excelPptLinkResult in excelPptLinkResults)
            {
                linkStatusDictionary[excelPptLinkResult.ExcelPptLinker.Id] = excelPptLinkGlobalDataStore.CreateLinkStatus(excelPptLinkResult.ExcelPptLinker.Id, excelPptLinkResult.Type);
            }
           
            excelPptLinkGlobalDataStore.SaveLinkStatus(linkStatusDictionary);
        }

        /// <summary>
        /// Does nothing when the folder is absent. Delete errors are swallowed, so cleanup inside a
        /// finally block never replaces the update's outcome or exception.
        /// </summary>
        private static void CleanLinksTempFolder()
        {
            var path = System.IO.Path.Combine(PuCommon.Model.IO.ApplicationPaths.SessionFolderPath, "Links");

            if (!Directory.Exists(path)) return;
            try
            {
                Directory.Delete(path, true);
            }
            catch
            {
                // ignore
            }
        }
    }
}
