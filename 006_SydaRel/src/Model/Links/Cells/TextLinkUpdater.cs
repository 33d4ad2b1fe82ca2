/*
 * Updates text links in PowerPoint from data already read out of Excel workbooks. UpdateLinks
 * walks each link action with its range data, reports progress and calls UpdateLink. UpdateLink
 * finds the shape's linked text range, records the workbook and sheet on the linker, and asks the
 * slide helper to write the new text along with the range's current font colour. Each action that
 * is reached gets a result entry, and once the loop ends the files named by each range data's
 * CopyFullName are deleted.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using ZaltaVan.ViewModels;
using ZaltaVan.Properties;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using ZaltaVan.Model.Extensions;
using SydaRel.Model.COM;
using SydaRel.Model.UserSettings;

namespace SydaRel.Model.Links.Cells;

internal class TextLinkUpdater : LinksFromCellsUpdater
{
    private readonly ISlideHelper _slideHelper;

    public TextLinkUpdater(IExcelPptLinkerFilter filter, IPuDialogService puDialogService, INotificationManager notificationManager, IUserSettingsManagerPpt userSettingsPpt, ISlideHelper slideHelper)
        : base(filter, puDialogService, notificationManager, userSettingsPpt)
    {
        _slideHelper = slideHelper;
    }

    protected override void UpdateLinks(Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> excelDataPerLinkAction,
        Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, CancellationToken cancellationToken)
    {
        var count = 0;
        foreach (var kvp in excelDataPerLinkAction)
        {
            // Cancelling stops before the next link; actions not yet reached get no entry in
            // results, and the cleanup below still runs.
            if (cancellationToken.IsCancellationRequested)
                break;

            var linkerAction = kvp.Key;
            var rangeData = kvp.Value;

            // count is incremented inside the call, so the first message shows 1 of N rather than
            // 0.
            ProgressManager.Update(string.Format(Translations.UPDATING_TEXT_LINKS_COLON_X_Y, count += 1,
                excelDataPerLinkAction.Count));
            var result = UpdateLink(linkerAction, rangeData, _slideHelper);

            // Success or failure, the entry keeps the workbook, sheet, address and text this
            // update used.
            results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, result, string.Empty,
                rangeData.OpenedWorkbookFullName, rangeData.WorksheetName, false, rangeData.Address, rangeData.Text);
        }

        // Runs after the loop, also on cancel, so the files for skipped actions are deleted too.
        FileHelper.DeleteTechnicalFiles(excelDataPerLinkAction.Values.Select(data => data.CopyFullName));
    }

    private static UpdateRangeLinkerResultType UpdateLink(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData rangeData, ISlideHelper slideHelper)
    {
        try
        {
            var textRange = ExcelPptLinkShape.Create(linkerAction.Shape)
                .GetPuTextLinkTextRange(linkerAction.ExcelPptLinker);
            // Without a linked text range there is nothing to write, so this counts as an error
            // and the linker is left unchanged.
            if (textRange == null)
            {
                return UpdateRangeLinkerResultType.ErrorOccured;
            }

            // WorkbooksDataFilter sets OpenWorkbookFullName to the chosen workbook; copying it
            // here makes that workbook the linker's source.
            if (!string.IsNullOrEmpty(linkerAction.ExcelPptLinker.OpenWorkbookFullName))
            {
                linkerAction.ExcelPptLinker.SourceFullName = linkerAction.ExcelPptLinker.OpenWorkbookFullName;
            }

            // Builds workbook!sheet!id, e.g. Book.xlsx with sheet Data and linker id 5 gives
            // Book.xlsx!Data!5.
            var oleRange = $"!{rangeData.WorksheetName}!{linkerAction.ExcelPptLinker.Id}";
            var workbookAndRangeName = $"{rangeData.OpenedWorkbookFullName}{oleRange}";
            linkerAction.ExcelPptLinker.WorksheetName = rangeData.WorksheetName;

            // The font's current RGB, brightness and tint are read before the update and passed
            // along with the new text.
            var updateResult = slideHelper.DoUpdateTextLink(textRange, rangeData.Text, rangeData.OpenedWorkbookFullName, 
                workbookAndRangeName, linkerAction.ExcelPptLinker, PuColor.CreateFromWin32(textRange.Font.Color.RGB, textRange.Font.Color.Brightness, textRange.Font.Color.TintAndShade));
            return updateResult ? UpdateRangeLinkerResultType.UpdatedSuccessfully :
                UpdateRangeLinkerResultType.ErrorOccured;
        }
        catch (Exception ex)
        {
            // The exception is logged and the link is reported as ErrorOccured, so the loop in
            // UpdateLinks goes on with the other links.
            LogHelper.Error(ex);
        }

        return UpdateRangeLinkerResultType.ErrorOccured;
    }
}
