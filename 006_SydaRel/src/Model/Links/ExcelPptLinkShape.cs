/*
 * Finds and locates linked content on a PowerPoint shape, and updates text links. For chart and
 * range links it reads a tag and the link source. For text links it reads hyperlinks in text runs
 * whose screen tip deserializes to an ExcelPptLinker. Group shapes are searched item by item, and
 * tables cell by cell. Consecutive runs carrying the same linker id form one occurrence, numbered
 * per id, and that number (LastKnownIndexInShape) is how a link is found again later.
 * ExcelPptLinkTextsActionManager passes the text-link actions to a TextLinkUpdater and turns its
 * statuses into ExcelPptLinkResult values.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using SydaRel.Model.Links.Cells;
using SydaRel.Model.UserSettings;
using PuCommon;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Enums;

namespace SydaRel.Model.Links
{
    internal partial class ExcelPptLinkShape
    {
        public ExcelPptLinkShape(PptShape shape)
        {
            Shape = shape;
        }

        public PptShape Shape { get; }

        public int SameLinkerIdOccurrences { get; set; }

        public static ExcelPptLinkShape Create(PptShape shape)
        {
            return new ExcelPptLinkShape(shape);
        }

        /// <summary>
        /// True only when the shape has the link tag and HasLinkFormat finds a non-blank source;
        /// any exception from the COM wrapper yields false.
        /// </summary>
        public bool IsPuChartOrRangeLink()
        {
            try
            {
                return Shape.Tags.TryGetValue("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", out _)
                       && HasLinkFormat();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// COM errors, as when LinkFormat is read from a shape that is not linked, count as no link
        /// and are not logged; any other exception is logged, and the result is still false.
        /// </summary>
        public bool HasLinkFormat()
        {
            try
            {
                return !string.IsNullOrWhiteSpace(Shape.LinkFormat.SourceFullName);
            }
            catch (COMException)
            {
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Group items and table cells are checked one at a time, and the first item holding a live
        /// text link returns true; any exception yields false.
        /// </summary>
        public bool HasPuTextLink()
        {
            try
            {
                if (Shape.IsGroup())
                {
                    foreach (PptShape groupItemShape in Shape.GroupItems)
                    {
                        if (HasPuTextLink(groupItemShape))
                        {
                            return true;
                        }
                    }

                    return false;
                }

                if (Shape.IsTable())
                {
                    foreach (PptCellShape cellShape in Shape.Table.Cells)
                    {
                        if (HasPuTextLink(cellShape))
                        {
                            return true;
                        }
                    }

                    return false;
                }

                return HasPuTextLink(Shape);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A run counts only if its mouse-click action is a hyperlink whose screen tip deserializes
        /// to an ExcelPptLinker that is not marked broken; the screen tip is deserialized once for
        /// the null check and again for IsBrokenLink.
        /// </summary>
        private static bool HasPuTextLink(IMinimalShape minimalShape)
        {
            if (!minimalShape.HasText())
            {
                return false;
            }
            
            int runsCount = minimalShape.Runs().Count;

            if (runsCount == 0)
            {
                return false;
            }

            // Runs uses 1-based COM indexing, so the loop runs from 1 to runsCount inclusive.
            for (int i = 1; i <= runsCount; i++)
            {
                TextRange textRange = minimalShape.Runs(i);
                if (textRange.ActionSettings.Count > 0 && textRange.ActionSettings[PpMouseActivation.ppMouseClick].Action == PpActionType.ppActionHyperlink && textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip.Deserialize<ExcelPptLinker>() != null && !textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip.Deserialize<ExcelPptLinker>().IsBrokenLink)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Group items each get a fresh id counter, so occurrence indexes restart in every item.
        /// Table cells share one counter, so indexes run across the whole table. If an exception
        /// occurs, the links collected so far are returned.
        /// </summary>
        public List<ExcelPptLinker> GetPuTextLinks()
        {
            List<ExcelPptLinker> puTextLinks = new List<ExcelPptLinker>();

            try
            {
                if (Shape.IsGroup())
                {
                    foreach (PptShape groupItemShape in Shape.GroupItems)
                    {
                        foreach (ExcelPptLinker excelPptLinker in GetPuTextLinks(groupItemShape, new Dictionary<string, int>()))
                        {
                            puTextLinks.Add(excelPptLinker);
                        }
                    }
                }
                else if (Shape.IsTable())
                {
                    // Shared across cells: if cell A holds one occurrence of id X and cell B holds
                    // another, they get indexes 0 and 1, which the table branches of the lookup
                    // methods undo by subtracting per-cell counts.
                    var excelPptLinkersIds = new Dictionary<string, int>();

                    foreach (PptCellShape cellShape in Shape.Table.Cells)
                    {
                        var ids = GetPuTextLinks(cellShape, excelPptLinkersIds);
                        puTextLinks.AddRange(ids);
                    }
                }
                else
                {
                    puTextLinks = GetPuTextLinks(Shape, new Dictionary<string, int>());
                }

                return puTextLinks;
            }
            catch
            {
                return puTextLinks;
            }
        }

        /// <summary>
        /// Merges consecutive runs with the same linker id into one ExcelPptLinker and records its
        /// text and its occurrence number in the caller's counter. Example: runs "A"(X), "B"(X), "
        /// "(none), "C"(X) give two linkers for X, with text "AB" and index 0, then text "C" and
        /// index 1.
        /// </summary>
        private static List<ExcelPptLinker> GetPuTextLinks(IMinimalShape shape, Dictionary<string, int> excelPptLinkersIds)
        {
            List<ExcelPptLinker> excelPptLinkers = new List<ExcelPptLinker>();

            if (!shape.HasText())
            {
                return excelPptLinkers;
            }

            int runsCount = shape.Runs().Count;

            // lastExcelPptLinkerId is the id of the occurrence still being extended and is empty
            // after a plain run; wasNewLine records whether the last plain run was a lone "\r".
            string lastExcelPptLinkerId = string.Empty;
            ExcelPptLinker lastExcelPptLinker = null;
            bool wasNewLine = false;

            for (int i = 1; i <= runsCount; i++)
            {
                TextRange textRange = shape.Runs(i);
                if (textRange.ActionSettings.Count > 0 && textRange.ActionSettings[PpMouseActivation.ppMouseClick].Action == PpActionType.ppActionHyperlink)
                {
                    ExcelPptLinker excelPptLinker = textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip.Deserialize<ExcelPptLinker>();
                    if (excelPptLinker == null || excelPptLinker.IsBrokenLink)
                    {
                        continue;
                    }

                    // A different id, or the first link after a plain run, starts a new
                    // occurrence.
                    if (excelPptLinker.Id != lastExcelPptLinkerId)
                    {
                        // when a hyperlink is copied from a cell that has multiple text links in it, both links are copied and each one is copied with a new line character, preceding the link
                        // this check identifies this case and makes sure both links won't be concatenated to one when updating (leaving the \r between them)
                        if (wasNewLine && lastExcelPptLinker != null && lastExcelPptLinker.Id == excelPptLinker.Id)
                        {
                            // With the click action removed, this run becomes plain text, so it is
                            // neither returned nor counted; lastExcelPptLinkerId is left
                            // unchanged.
                            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionNone;
                            continue;
                        }
                        
                        // The first occurrence of an id gets 0 and each later one adds 1, within
                        // the counter passed in.
                        if (!excelPptLinkersIds.ContainsKey(excelPptLinker.Id))
                        {
                            excelPptLinkersIds[excelPptLinker.Id] = 0;
                        }
                        else
                        {
                            excelPptLinkersIds[excelPptLinker.Id]++;
                        }

                        excelPptLinker.LastKnownIndexInShape = excelPptLinkersIds[excelPptLinker.Id];
                        excelPptLinker.LastKnownText = textRange.Text;
                        lastExcelPptLinker = excelPptLinker;
                        excelPptLinkers.Add(excelPptLinker);
                    }
                    else if (lastExcelPptLinker != null)
                    {
                        lastExcelPptLinker.LastKnownText += textRange.Text;
                    }

                    lastExcelPptLinkerId = excelPptLinker.Id;
                }
                else
                {
                    // Any run without a hyperlink closes the current occurrence, so the same id
                    // after it starts a new occurrence.
                    lastExcelPptLinkerId = string.Empty;
                    wasNewLine = textRange.Text == "\r";
                }

                // The run's COM object is released on this path; the `continue` paths above skip
                // it.
                ComHelpers.ReleaseComObject(textRange);
            }
            
            return excelPptLinkers;
        }

        /// <summary>
        /// Returns the first group item or cell that resolves the linker's id and
        /// LastKnownIndexInShape. In tables the index is table-wide, so it is adjusted per cell as in
        /// GetPuTextLinkTextRange.
        /// </summary>
        public ExcelPptLinker GetPuTextLink(ExcelPptLinker excelPptLinker)
        {
            // Each group item is searched with the same index, which matches the per-item
            // numbering that GetPuTextLinks gives groups; the first item that resolves it wins.
            if (Shape.IsGroup())
            {
                foreach (PptShape groupItemShape in Shape.GroupItems)
                {
                    ExcelPptLinker resultingExcelPptLinker = GetPuTextLink(groupItemShape, excelPptLinker.Id, excelPptLinker.LastKnownIndexInShape);

                    if (resultingExcelPptLinker != null)
                    {
                        return resultingExcelPptLinker;
                    }
                }

                return null;
            }

            if (Shape.IsTable())
            {
                // Turns the table-wide index into a per-cell one. Example: target 2, cell 1 holds
                // one occurrence, so cell 2 is searched for index 1.
                int cellOccurrencesRead = 0;
                int lastKnownIndexInShape = excelPptLinker.LastKnownIndexInShape;
                foreach (PptCellShape cellShape in Shape.Table.Cells)
                {
                    lastKnownIndexInShape -= cellOccurrencesRead;

                    ExcelPptLinker resultingExcelPptLinker = GetPuTextLink(cellShape, excelPptLinker.Id, lastKnownIndexInShape);

                    if (resultingExcelPptLinker != null)
                    {
                        // The private lookup set the per-cell index, so the table-wide value is
                        // put back for the caller.
                        resultingExcelPptLinker.LastKnownIndexInShape = excelPptLinker.LastKnownIndexInShape;
                        return resultingExcelPptLinker;
                    }

                    // The private GetPuTextLink discards the occurrence count, so the cell is
                    // walked again to learn how many occurrences to subtract before the next cell.
                    GetPuTextLinkTextRangeIndex(cellShape, excelPptLinker.Id, lastKnownIndexInShape, out cellOccurrencesRead);
                }

                return null;
            }

            return GetPuTextLink(Shape, excelPptLinker.Id, excelPptLinker.LastKnownIndexInShape);
        }

        /// <summary>
        /// Finds the runs of the requested occurrence and deserializes the linker from the first
        /// run's screen tip. Any COM or deserialization failure gives null.
        /// </summary>
        private static ExcelPptLinker GetPuTextLink(IMinimalShape minimalShape, string excelPptLinkerId, int lastKnownIndexInShape)
        {
            try
            {
                TextRange textRange = GetPuTextLinkTextRange(minimalShape, excelPptLinkerId, lastKnownIndexInShape, out _);

                if (textRange == null)
                {
                    return null;
                }

                ExcelPptLinker excelPptLinker = textRange.Runs(1).ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip.Deserialize<ExcelPptLinker>();
                if (excelPptLinker.IsBrokenLink)
                {
                    return null;
                }

                // Stores the index actually used, which for a table cell is the per-cell value.
                excelPptLinker.LastKnownIndexInShape = lastKnownIndexInShape;

                return excelPptLinker;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the TextRange of this shape related to the PuTextLink according to the ExcelPptLinkerData.LastKnownIndexInShape property
        /// </summary>
        /// <param name="excelPptLinker"></param>
        /// <returns></returns>
        public TextRange GetPuTextLinkTextRange(ExcelPptLinker excelPptLinker)
        {
            if (Shape.IsGroup())
            {
                foreach (PptShape groupItemShape in Shape.GroupItems)
                {
                    TextRange textRange = GetPuTextLinkTextRange(groupItemShape, excelPptLinker.Id, excelPptLinker.LastKnownIndexInShape, out _);
                    if (textRange != null)
                    {
                        return textRange;
                    }
                }

                return null;
            }

            if (Shape.IsTable())
            {
                int cellOccurrencesRead = 0;
                int lastKnownIndexInShape = excelPptLinker.LastKnownIndexInShape;
                foreach (PptCellShape cellShape in Shape.Table.Cells)
                {
                    // Same per-cell adjustment as in GetPuTextLink; here the count comes straight
                    // from the out parameter.
                    lastKnownIndexInShape -= cellOccurrencesRead;

                    TextRange textRange = GetPuTextLinkTextRange(cellShape, excelPptLinker.Id, lastKnownIndexInShape, out cellOccurrencesRead);
                    if (textRange != null)
                    {
                        return textRange;
                    }
                }

                return null;
            }

            return GetPuTextLinkTextRange(Shape, excelPptLinker.Id, excelPptLinker.LastKnownIndexInShape, out _);
        }

        /// <summary>
        /// When runIndexes is supplied, no walk is done and occurrencesRead is 0, so callers that
        /// pass indexes must not rely on it.
        /// </summary>
        private static TextRange GetPuTextLinkTextRange(IMinimalShape minimalShape, string excelPptLinkerId,
            int lastKnownIndexInShape, out int occurrencesRead, List<int> runIndexes = null)
        {
            int occurrences = 0;
            if (runIndexes == null)
            {
                runIndexes = GetPuTextLinkTextRangeIndex(minimalShape, excelPptLinkerId, lastKnownIndexInShape, out occurrences);
            }

            occurrencesRead = occurrences;

            if (runIndexes.Count == 0)
            {
                return null;
            }

            // An occurrence is a block of consecutive runs, so the first run index and the count
            // describe it as one contiguous range.
            return minimalShape.Runs(runIndexes[0], runIndexes.Count);
        }

        /// <summary>
        /// Gets the TextRange2 of this shape related to the PuTextLink according to the ExcelPptLinkerData.LastKnownIndexInShape property
        /// </summary>
        /// <param name="excelPptLinker"></param>
        /// <returns></returns>
        public Microsoft.Office.Core.TextRange2 GetPuTextLinkTextRange2(ExcelPptLinker excelPptLinker)
        {
            if (Shape.IsGroup())
            {
                foreach (PptShape groupItemShape in Shape.GroupItems)
                {
                    TextRange2 textRange = GetPuTextLinkTextRange2(groupItemShape, excelPptLinker, excelPptLinker.LastKnownIndexInShape, out _);
                    if (textRange != null)
                    {
                        return textRange;
                    }
                }

                return null;
            }

            if (Shape.IsTable())
            {
                int cellOccurrencesRead = 0;
                int lastKnownIndexInShape = excelPptLinker.LastKnownIndexInShape;
                foreach (PptCellShape cellShape in Shape.Table.Cells)
                {
                    lastKnownIndexInShape -= cellOccurrencesRead;

                    TextRange2 textRange = GetPuTextLinkTextRange2(cellShape, excelPptLinker, lastKnownIndexInShape, out cellOccurrencesRead);
                    if (textRange != null)
                    {
                        return textRange;
                    }
                }

                return null;
            }

            return GetPuTextLinkTextRange2(Shape, excelPptLinker, excelPptLinker.LastKnownIndexInShape, out _);
        }

        /// <summary>
        /// Mirrors GetPuTextLinkTextRange but returns a TextRange2; the same rule applies to
        /// occurrencesRead when runIndexes is supplied.
        /// </summary>
        private static TextRange2 GetPuTextLinkTextRange2(IMinimalShape minimalShape, ExcelPptLinker excelPptLinker, 
            int lastKnownIndexInShape, out int occurrencesRead, List<int> runIndexes = null)
        {
            int occurrences = 0;
            if (runIndexes == null)
            {
                runIndexes = GetPuTextLinkTextRangeIndex(minimalShape, excelPptLinker.Id, lastKnownIndexInShape, out occurrences);
            }

            occurrencesRead = occurrences;

            if (runIndexes.Count == 0)
            {
                return null;
            }

            // A shape with a single run returns that whole range once the link has been found in it.
            if (minimalShape.Runs2().Count == 1)
            {
                return minimalShape.Runs2();
            }

            return minimalShape.Runs2(runIndexes[0], runIndexes.Count);
        }

        /// <summary>
        /// Returns the 1-based indexes of the runs that form occurrence number
        /// lastKnownIndexInShape of the given id, and the number of live occurrences seen. Example:
        /// runs 1(X), 2(X), 3 plain, 4(X) with target 1 gives [4] and 2 occurrences. Broken runs of
        /// the id are skipped without closing or counting an occurrence. Any exception returns an
        /// empty list and 0.
        /// </summary>
        private static List<int> GetPuTextLinkTextRangeIndex(IMinimalShape minimalShape, string excelPptLinkerId, int lastKnownIndexInShape, out int occurrencesRead)
        {
            try
            {
                int runsCount = minimalShape.Runs().Count;

                List<int> runIndexes = new List<int>();
                int occurrences = 0;

                // True while the scan is inside a live occurrence of the requested id that has not
                // yet been counted.
                bool readThisExcelPptLinkerOcurrence = false;

                for (int i = 1; i <= runsCount; i++)
                {
                    TextRange textRange = minimalShape.Runs(i);
                    if (textRange.ActionSettings.Count > 0 && textRange.ActionSettings[PpMouseActivation.ppMouseClick].Action == PpActionType.ppActionHyperlink && textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip.Deserialize<ExcelPptLinker>() != null)
                    {
                        var excelPptLinker = textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip.Deserialize<ExcelPptLinker>();

                        if (excelPptLinker.Id == excelPptLinkerId)
                        {
                            if (excelPptLinker.IsBrokenLink)
                            {
                                // A broken run after the wanted occurrence has been collected
                                // stops the scan early, so occurrencesRead does not include later
                                // occurrences in that case.
                                if (runIndexes.Count > 0 && occurrences >= lastKnownIndexInShape)
                                {
                                    break;
                                }

                                continue;
                            }

                            readThisExcelPptLinkerOcurrence = true;

                            // Only runs of the target occurrence are collected, but the scan
                            // continues to the end so the total count is still complete.
                            if (lastKnownIndexInShape == occurrences)
                            {
                                runIndexes.Add(i);
                            }
                        }
                        else if (readThisExcelPptLinkerOcurrence)
                        {
                            occurrences++;
                            readThisExcelPptLinkerOcurrence = false;
                        }
                    }
                    else if (readThisExcelPptLinkerOcurrence)
                    {
                        occurrences++;
                        readThisExcelPptLinkerOcurrence = false;
                    }
                }

                // An occurrence that reaches the last run is counted here, because no later run
                // closes it.
                if (readThisExcelPptLinkerOcurrence)
                {
                    occurrences++;
                }

                occurrencesRead = occurrences;
                return runIndexes;
            }
            catch
            {
                occurrencesRead = 0;
                return new List<int>();
            }
        }

        /// <summary>
        /// True only for a table when the clipboard came from Excel, holds CSV data, and that data
        /// is equivalent to the table's contents. Every failure is logged and gives false.
        /// </summary>
        public bool HasLinkRange()
        {
            try
            {
                if (!Shape.IsTable())
                {
                    return false;
                }

                if (OfficeClipboardHelper.GetSourceApplication() != OfficeApplication.Excel)
                {
                    return false;
                }

                ClipboardCsvSeparator csvSeparator;
                string clipboardCsvData = PuCommon.Model.Helpers.ClipboardHelper.GetCsvData(out csvSeparator);
                if (clipboardCsvData.Length == 0)
                {
                    return false;
                }

                // Tab-separated clipboard data is parsed with "\t"; otherwise the serializer's
                // default separator is used.
                var clipboardTable = csvSeparator == ClipboardCsvSeparator.Tab ? CsvSerialization.ToDataTable(clipboardCsvData, "\t") : CsvSerialization.ToDataTable(clipboardCsvData);

                if (Shape.Table.AreTablesEquivalent(clipboardTable))
                {
                    LogHelper.Trace("PPT table is equivalent to current clipboard data.");
                    return true;
                }

                LogHelper.Trace("PPT table is not equivalent to current clipboard data.");
                return false;
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Requires Excel as the clipboard source and either an empty rectangle autoshape or a
        /// placeholder that IsValidPlaceholderForLinkedShape accepts.
        /// </summary>
        public bool CanInsertLinkedShape()
        {
            return OfficeClipboardHelper.GetSourceApplication() == OfficeApplication.Excel
                   && (CanInsertLinkedShapeInAutoShape() || CanInsertLinkedShapeInPlaceholder());
        }

        private bool CanInsertLinkedShapeInAutoShape()
        {
            // The rectangle must have no text and no pictures.
            return Shape.Type == MsoShapeType.msoAutoShape && Shape.AutoShapeType == MsoAutoShapeType.msoShapeRectangle &&
                   !Shape.HasText() && !Shape.HasPictures();
        }

        private bool CanInsertLinkedShapeInPlaceholder()
        {
            return Shape.Type == MsoShapeType.msoPlaceholder && IsValidPlaceholderForLinkedShape(Shape.PlaceholderFormat.Type);
        }

        private static bool IsValidPlaceholderForLinkedShape(PpPlaceholderType placeholderType)
        {
            // The first test accepts any placeholder type whose enum value lies between Title and
            // Subtitle inclusive, in enum order.
            bool isPicture = placeholderType >= PpPlaceholderType.ppPlaceholderTitle && placeholderType <= PpPlaceholderType.ppPlaceholderSubtitle
                             || placeholderType == PpPlaceholderType.ppPlaceholderBitmap
                             || placeholderType == PpPlaceholderType.ppPlaceholderPicture;

            // && binds tighter than ||, so a chart placeholder is accepted only when the clipboard
            // has no plain text.
            return isPicture || placeholderType == PpPlaceholderType.ppPlaceholderChart && string.IsNullOrEmpty(PuCommon.Model.Helpers.ClipboardHelper.GetText(System.Windows.TextDataFormat.Text));
        }

        /// <summary>
        /// Gets the TextRangeProperties of this shape related to the PuTextLink according to the ExcelPptLinkerData.LastKnownIndexInShape property
        /// </summary>
        /// <param name="excelPptLinker"></param>
        /// <returns></returns>
        public TextRangeProperties GetTextLinkProperties(ExcelPptLinker excelPptLinker)
        {
            if (Shape.IsGroup())
            {
                foreach (PptShape groupItemShape in Shape.GroupItems)
                {
                    TextRangeProperties textRangeProperties = GetTextLinkProperties(groupItemShape, excelPptLinker);
                    if (textRangeProperties != null)
                    {
                        return textRangeProperties;
                    }
                }

                return null;
            }

            // Each cell is searched with the linker's LastKnownIndexInShape unchanged; no per-cell
            // subtraction is made here.
            if (Shape.IsTable())
            {
                foreach (PptCellShape cellShape in Shape.Table.Cells)
                {
                    TextRangeProperties textRangeProperties = GetTextLinkProperties(cellShape, excelPptLinker);
                    if (textRangeProperties != null)
                    {
                        return textRangeProperties;
                    }
                }

                return null;
            }

            return GetTextLinkProperties(Shape, excelPptLinker);
        }

        /// <summary>
        /// The run indexes are computed once and passed to both range getters, so the runs are
        /// walked a single time. A properties object is built if either range is found.
        /// </summary>
        private static TextRangeProperties GetTextLinkProperties(IMinimalShape shape, ExcelPptLinker excelPptLinker)
        {
            var runIndexes = GetPuTextLinkTextRangeIndex(shape, excelPptLinker.Id, excelPptLinker.LastKnownIndexInShape, out _);
            var textRange = GetPuTextLinkTextRange(shape, excelPptLinker.Id, excelPptLinker.LastKnownIndexInShape, out _, runIndexes);
            var textRange2 = GetPuTextLinkTextRange2(shape, excelPptLinker, excelPptLinker.LastKnownIndexInShape, out _, runIndexes);
            if (textRange != null || textRange2 != null)
            {
                return new TextRangeProperties(textRange, textRange2);
            }

            return null;
        }

        /// <summary>
        /// Media and web video shapes do not support links
        /// </summary>
        /// <returns>bool</returns>
        public bool SupportsLink()
        {
            switch (Shape.Type)
            {
                case MsoShapeType.msoMedia:
                case MsoShapeType.msoWebVideo:
                    return false;
                default:
                    return true;
            }
        }
    }




    /// <summary>
    /// Filters its actions to text links, runs them through a TextLinkUpdater, and maps the
    /// updater's statuses to ExcelPptLinkResult values.
    /// </summary>
    internal class ExcelPptLinkTextsActionManager : ExcelPptLinksActionManager
    {
        private readonly List<string> _selectedSources;
        private readonly LinksFromCellsUpdater _updater;

        public ExcelPptLinkTextsActionManager(List<IExcelPptLinkerAction> excelPptLinkerActions,
            IExcelPptLinkerFilter linkerFilter, IPuDialogService puDialogService, INotificationManager notificationManager,
            IUserSettingsManagerPpt userSettingsPpt, ISlideHelper slideHelper, List<string> selectedSources) : base(excelPptLinkerActions)
        {
            // Only actions whose linker type is Text are kept; the base list keeps every action.
            ExcelPptLinkerTextActions = ExcelPptLinkerActions.Where(a => a.ExcelPptLinker.Type == ExcelPptLinkType.Text).ToList();
            // The field is declared as LinksFromCellsUpdater but holds a TextLinkUpdater.
            _updater = new TextLinkUpdater(linkerFilter, puDialogService, notificationManager, userSettingsPpt, slideHelper);
            _selectedSources = selectedSources;
        }

        public List<IExcelPptLinkerAction> ExcelPptLinkerTextActions { get; }

        protected override string GetUpdateMessage(int index)
        {
            // The total shown is the number of text-link actions, not the number of all actions.
            return string.Format(Translations.UPDATING_TEXT_LINKS_COLON_X_Y, index, ExcelPptLinkerTextActions.Count);
        }

        public List<ExcelPptLinkResult> UpdateLinks(CancellationToken cancellationToken)
        {
            return UpdateTextLinks(cancellationToken);
        }

        private List<ExcelPptLinkResult> UpdateTextLinks(CancellationToken cancellationToken)
        {
            // With no text links, the updater is not called and no feature usage is recorded.
            if (ExcelPptLinkerTextActions.Count == 0)
            {
                return new List<ExcelPptLinkResult>();
            }

            var excelPptLinkChartResults = new List<ExcelPptLinkResult>();

            IEnumerable<UpdateRangeLinkerResult> updateLinkResults = _updater.UpdateLinks(ExcelPptLinkerTextActions, _selectedSources, cancellationToken);

            foreach (UpdateRangeLinkerResult updateLinkResult in updateLinkResults)
            {
                switch (updateLinkResult.Status)
                {
                    case UpdateRangeLinkerResultType.UpdateSuccess:
                        excelPptLinkChartResults.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateSuccess, updateLinkResult.ExcelPptLinkerAction));
                        break;

                    case UpdateRangeLinkerResultType.FailedExcelPreviewNotCreated:
                    // A missing Excel file is reported as the same result as a preview that was
                    // not created.
                    case UpdateRangeLinkerResultType.FailedExcelFileDoesNotExist:
                        excelPptLinkChartResults.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.FailedExcelPreviewNotCreated, updateLinkResult.ExcelPptLinkerAction));
                        break;
                        
                    case UpdateRangeLinkerResultType.UpdateFailedProtectedSheet:
                        excelPptLinkChartResults.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailedProtectedSheet, updateLinkResult.ExcelPptLinkerAction));
                        break;

                    case UpdateRangeLinkerResultType.FailedExcelWorkbookReadOnly:
                        excelPptLinkChartResults.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.FailedExcelWorkbookReadOnly, updateLinkResult.ExcelPptLinkerAction));
                        break;

                    case UpdateRangeLinkerResultType.UpdateFailed:
                        excelPptLinkChartResults.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailed, updateLinkResult.ExcelPptLinkerAction));
                        break;

                    // Unknown statuses are logged and add no entry, so the result list can be
                    // shorter than the action list.
                    default:
                        LogHelper.Error("Wrong status after updating text link: " + updateLinkResult.Status.ToString());
                        break;
                }
            }

            // Only successful updates are counted; for example, 3 successes out of 5 results adds
            // 3.
            SetFeatureUsage(excelPptLinkChartResults.Count(e => e.IsSuccess()));

            return excelPptLinkChartResults;
        }

        /// <summary>
        /// Maps the source lookup to select success, protected-sheet failure or plain failure, in
        /// that order of checks.
        /// </summary>
        public override ExcelPptLinkResult Select(IExcelPptLinkerAction excelPptLinkerAction)
        {
            var findSourceResult = _updater.FindSource(excelPptLinkerAction);
            if (findSourceResult.IsSuccess())
            {
                return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectSuccess, excelPptLinkerAction);
            }

            if (findSourceResult.IsProtectedSheet)
            {
                return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailedProtectedSheet, excelPptLinkerAction);
            }

            return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailed, excelPptLinkerAction);
        }

        /// <summary>
        /// Returns an empty list, so no preparation results are produced for text links.
        /// </summary>
        protected override List<ExcelPptLinkPrepareUpdateResult> PrepareUpdateExcelPptLinkers(List<IExcelPptLinkerAction> excelPptLinkerActions, CancellationToken cancellationToken)
        {
            return new List<ExcelPptLinkPrepareUpdateResult>();
        }

        protected override void SetFeatureUsage(int occurrences = 1)
        {
            FeatureUsageHelper.Update("PPT.LINK.TEXT.UPDATE", occurrences);
        }
    }
}
