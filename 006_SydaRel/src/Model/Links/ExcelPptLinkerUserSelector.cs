/*
 * Resolves Excel link ambiguities, choosing automatically where it can and otherwise through modal
 * dialogs. The three dialog paths share one pattern: build a view model and view, hide the
 * progress display, show the dialog, restore progress in a finally block, then map the view
 * model's cancel and apply-for-all flags to a result. TryFilterExcelNames first tries to pick a
 * defined Excel name without asking. It matches the link's expected sheet against the sheet parsed
 * from each name's RefersTo. It also accepts a single name with no invalid reference. Only when
 * neither works does it ask the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Links;
using SydaRel.Views.Links;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Enums;

namespace SydaRel.Model.Links
{
    class ExcelPptLinkerUserSelector : IExcelPptLinkerFilter
    {
        private readonly IPuDialogService _dialogService;
        private readonly Lazy<IExcelPptLinkHelper> _excelPptLinkHelper;
        private readonly Lazy<IExcelPptLinkManagerFactory> _excelPptLinkManagerFactory;
        private readonly INotificationManager _notificationManager;
        private readonly IPresentationHelper _presentationHelper;
        private const string GROUP_SHEET = "GROUP_SHEET";
        //Regex for =SheetName!RangeName or ='Sheet Name'!RangeName e.g '='External data'!$A$1
        private static readonly Regex _refersToRegex = new Regex(@"=(?<" + GROUP_SHEET + @">.*)!.*", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        public ExcelPptLinkerUserSelector(IPuDialogService dialogService,
            INotificationManager notificationManager,
            IPresentationHelper presentationHelper,
            Lazy<IExcelPptLinkHelper> excelPptLinkHelper,
            Lazy<IExcelPptLinkManagerFactory> excelPptLinkManagerFactory)
        {
            _dialogService = dialogService;
            _notificationManager = notificationManager;
            _presentationHelper = presentationHelper;
            _excelPptLinkHelper = excelPptLinkHelper;
            _excelPptLinkManagerFactory = excelPptLinkManagerFactory;
        }

        public ExcelPptLinkerFilterResult TryFilterShapesLinkers(IEnumerable<ExcelLinkerAndShape> linkersAndShapes, out ExcelLinkerAndShape selectedLinkerAndShape)
        {
            ExcelChartLinkSelectorViewModel viewModel = new ExcelChartLinkSelectorViewModel(
                linkersAndShapes,
                _presentationHelper,
                _excelPptLinkHelper.Value);

            ExcelChartLinkSelectorView view = new ExcelChartLinkSelectorView(viewModel);

            ProgressManager.Hide();

            try
            {
                // The finally block restores the hidden progress display even if showing the
                // dialog throws.
                _dialogService.ShowAsOfficeDialog(view);
            }
            finally
            {
                ProgressManager.ShowHidden();
            }

            // The out value is assigned before the cancel check, so callers receive whatever the
            // view model holds even when the dialog was cancelled.
            selectedLinkerAndShape = viewModel.SelectedExcelLinkerAndShape;

            // Cancel takes priority over ApplyForAll; ApplyForAll is returned only for a confirmed
            // choice with that option set.
            if (viewModel.IsCancelled)
            {
                return ExcelPptLinkerFilterResult.Cancel;
            }

            if (!viewModel.ApplyForAll)
            {
                return ExcelPptLinkerFilterResult.Continue;
            }

            return ExcelPptLinkerFilterResult.ApplyForAll;
        }

        public bool TryFilterExcelNames(IWorkbookExcel workbook, IExcelPptLinkerAction linkerAction, IEnumerable<ExcelName> excelNames, out ExcelName selectedExcelName, out bool shouldContinue)
        {
            // The sheet name parsed from the link's source is preferred; the stored worksheet name
            // is only the fallback.
            string expectedSheetName = ExcelPptLinkHelper.TryGetSheetNameFromLinkSourceFullName(linkerAction.ExcelPptLinker.SourceFullName);

            if (string.IsNullOrEmpty(expectedSheetName))
            {
                expectedSheetName = linkerAction.ExcelPptLinker.WorksheetName;
            }

            selectedExcelName = null;

            List<ExcelName> validExcelNames = excelNames.ToList();

            if (!string.IsNullOrEmpty(expectedSheetName))
            {
                // Quotes are stripped on both sides of the comparison. For example, 'Sales Data'
                // becomes Sales Data and matches a name whose RefersTo is ='Sales Data'!$A$1,
                // regardless of letter case.
                expectedSheetName = expectedSheetName.Trim('\'');
                selectedExcelName = validExcelNames.FirstOrDefault(n => expectedSheetName.Equals(TryGetSheetNameFromRefersTo(n.RefersTo), StringComparison.CurrentCultureIgnoreCase));
            }

            // The invalid-reference filter applies only when matching by sheet failed or no sheet
            // name was known. Its narrowed list is also what the user is shown below.
            if (selectedExcelName == null)
            {
                validExcelNames = validExcelNames.FindAll(n =>
                    !n.RefersTo.Contains(ZaltaVan.Model.Excel.ExcelErrors.InvalidReference.GetString()));

                // Exactly one remaining name is picked automatically; with zero or several names,
                // the user has to choose.
                if (validExcelNames.Count == 1)
                {
                    selectedExcelName = validExcelNames.First();
                }
            }

            if (selectedExcelName == null)
            {
                CancelMode cancelMode = AskUserToSelectExcelName(linkerAction, validExcelNames, workbook, out selectedExcelName);
                // Only CancelAll stops further processing; any other cancel mode lets the caller
                // continue with the next link.
                shouldContinue = cancelMode != CancelMode.CancelAll;
            }
            else
            {
                shouldContinue = true;
            }

            // True means a name was chosen, whether automatically or in the dialog; shouldContinue
            // is reported separately.
            return selectedExcelName != null;
        }

        public ExcelPptLinkerFilterResult TryFilterRangesLinkers(IExcelPptLinkerAction linkerAction, IEnumerable<ExcelRangeLinkData> possibleRangeLinks, out ExcelRangeLinkData selectedRangeLink)
        {
            ExcelRangeLinkSelectorViewModel viewModel = new ExcelRangeLinkSelectorViewModel(
                linkerAction,
                possibleRangeLinks,
                _presentationHelper);

            ExcelRangeLinkSelectorView view = new ExcelRangeLinkSelectorView(viewModel);

            ProgressManager.Hide();

            try
            {
                _dialogService.ShowAsOfficeDialog(view);
            }
            finally
            {
                ProgressManager.ShowHidden();
            }

            selectedRangeLink = viewModel.SelectedExcelRangeLinkData;

            if (viewModel.IsCancelled)
            {
                return ExcelPptLinkerFilterResult.Cancel;
            }

            if (!viewModel.ApplyForAll)
            {
                return ExcelPptLinkerFilterResult.Continue;
            }

            return ExcelPptLinkerFilterResult.ApplyForAll;
        }

        private CancelMode AskUserToSelectExcelName(IExcelPptLinkerAction linkerAction, IEnumerable<ExcelName> excelNames, IWorkbookExcel workbook,
            out ExcelName excelName)
        {
            ExcelRangeNameLinkSelectorViewModel viewModel = new ExcelRangeNameLinkSelectorViewModel(
                linkerAction,
                excelNames,
                workbook,
                _notificationManager,
                _excelPptLinkManagerFactory.Value);

            ExcelRangeNameSelectorView view = new ExcelRangeNameSelectorView(viewModel);

            ProgressManager.Hide();

            try
            {
                _dialogService.ShowAsOfficeDialog(view);
            }
            finally
            {
                ProgressManager.ShowHidden();
            }

            excelName = viewModel.SelectedExcelName;

            return viewModel.CancelStatus;
        }

        /// <summary>
        /// When the regex finds no '=' followed by a '!', this returns an empty string, which never
        /// equals the non-empty expected sheet name it is compared with.
        /// </summary>
        private static string TryGetSheetNameFromRefersTo(string refersTo)
        {
            string sheetName = "";

            var match = _refersToRegex.Match(refersTo);
            Group sheetGroup = match.Groups[GROUP_SHEET];

            if (sheetGroup.Success)
            {
                sheetName = sheetGroup.Value;
            }

            return sheetName.Trim('\'');
        }
    }
}
