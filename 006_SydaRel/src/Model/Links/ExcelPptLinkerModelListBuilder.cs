/*
 * Scans a presentation for Excel links and returns one model per live link, while keeping the link
 * statuses stored in the presentation in step with the scan. BuildList first reads the saved
 * statuses per link id, then walks each slide twice: once for text links found through hyperlinks,
 * and once for chart or range links stored in shape tags. Group shapes are descended recursively
 * in both walks. Each model starts with the saved status of its link id, if one exists. Finally
 * the statuses of the collected models are compared with the saved ones and written back only when
 * they differ.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Links;
using PuCommon.Model.Contracts;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using Button = System.Windows.Forms.Button;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinkerModelListBuilder : IExcelPptLinkerModelListBuilder
    {
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;

        public ExcelPptLinkerModelListBuilder(IOfficeUndoService undoService,IOfficeColorManager colorManager)
        {
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public IEnumerable<ExcelPptLinkerModel> BuildList(IPptPresentation presentation)
        {
            // The parameter check runs before the data store is built, so a null presentation
            // fails here rather than inside the store.
            PuContract.RequiresNotNull(PuContract.CheckParam(presentation, nameof(presentation)));

            ExcelPptLinkGlobalDataStore excelPptLinkDataStore = new ExcelPptLinkGlobalDataStore(presentation);
            // Loaded once and shared by both per-slide walks, so every model of the same link id
            // starts from the same saved status.
            Dictionary<string, IExcelPptLinkStatus> lastResults = excelPptLinkDataStore.GetLinkStatusPerLinkId();

            List<ExcelPptLinkerModel> excelPptLinkerModels = new List<ExcelPptLinkerModel>();

            foreach (Slide slide in presentation.Slides)
            {
                // Text links are collected before the chart and range links of the same slide, so
                // they come first in the returned list for each slide.
                SetExcelPuTextLinkers(excelPptLinkerModels, slide, lastResults);

                foreach (Shape pptShape in slide.Shapes)
                {
                    SetExcelPptLinkers(excelPptLinkerModels, new PptShape(pptShape, _undoService, _colorManager), slide, lastResults);
                }
            }

            // Runs after all slides are scanned, because it needs the complete set of current link
            // ids to detect links that have disappeared.
            UpdateResultsInPresentation(lastResults, excelPptLinkerModels, excelPptLinkDataStore);

            return excelPptLinkerModels;
        }

        private static void UpdateResultsInPresentation(
            Dictionary<string, IExcelPptLinkStatus> lastResults,
            List<ExcelPptLinkerModel> excelPptLinkerModels,
            ExcelPptLinkGlobalDataStore excelPptLinkDataStore)
        {
            Dictionary<string, IExcelPptLinkStatus> currentLinkerStatus = new Dictionary<string, IExcelPptLinkStatus>();
            bool hasChanges = false;

            foreach (ExcelPptLinkerModel excelPptLinkerModel in excelPptLinkerModels)
            {
                // A change is flagged when a link id had no saved status, or when its saved status
                // differs from the model's status; the |= keeps an earlier true.
                hasChanges |= !lastResults.TryGetValue(excelPptLinkerModel.LinkId, out IExcelPptLinkStatus lastResult) ||
                              lastResult.Status != excelPptLinkerModel.Status;

                // Keyed by link id, so if two models share an id, the later model's status
                // overwrites the earlier one.
                currentLinkerStatus[excelPptLinkerModel.LinkId] = excelPptLinkDataStore.CreateLinkStatus(excelPptLinkerModel.LinkId, excelPptLinkerModel.Status);
            }

            // Catches saved entries with no current link. For example, 3 saved ids and 2 current
            // ids that all match their saved statuses still give 2 != 3, so the save happens.
            hasChanges |= currentLinkerStatus.Count != lastResults.Count;

            if (hasChanges)
            {
                excelPptLinkDataStore.SaveLinkStatus(currentLinkerStatus);
            }
        }

        private void SetExcelPuTextLinkers(List<ExcelPptLinkerModel> excelPptLinkerModels, Slide slide,
            Dictionary<string, IExcelPptLinkStatus> lastResults)
        {
            // Slides with no hyperlinks are skipped without examining any shape, because the
            // text-link walk only runs when the slide reports at least one hyperlink.
            if (slide.Hyperlinks.Count == 0)
            {
                return;
            }

            foreach (Shape pptShape in slide.Shapes)
            {
                SetExcelPuTextLinkers(excelPptLinkerModels, new PptShape(pptShape, _undoService, _colorManager), slide, lastResults);
            }
        }

        private static void SetExcelPptLinkers(List<ExcelPptLinkerModel> excelPptLinkerModels, PptShape shape, Slide slide,
            Dictionary<string, IExcelPptLinkStatus> lastResults)
        {
            // After the group's items are visited there is no return here, so the group shape
            // itself also goes through the chart or range check below.
            if (shape.IsGroup())
            {
                foreach (PptShape groupShape in shape.GroupItems)
                {
                    SetExcelPptLinkers(excelPptLinkerModels, groupShape, slide, lastResults);
                }
            }

            ExcelPptLinkShape excelPptLinkShape = ExcelPptLinkShape.Create(shape);

            if (!excelPptLinkShape.IsPuChartOrRangeLink())
            {
                return;
            }

            // The tag value is deserialized only after the shape passed the chart-or-range check
            // above.
            ExcelPptLinker chartOrRangeLink = shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();
            // Links that are not currently linked produce no model.
            if (!chartOrRangeLink.IsLinked)
            {
                return;
            }

            string shapeName = ExcelPptLinker.GetShapeName(shape);

            ExcelPptLinkerModel excelPptLinkerModel =
                new ExcelPptLinkerModel(chartOrRangeLink, slide.SlideNumber, slide.SlideIndex, shapeName);

            // When no saved status exists for this id, the model keeps the default value of its
            // status type.
            if (lastResults.TryGetValue(chartOrRangeLink.Id, out var lastResult))
            {
                excelPptLinkerModel.Status = lastResult.Status;
            }

            excelPptLinkerModels.Add(excelPptLinkerModel);
        }

        private static void SetExcelPuTextLinkers(List<ExcelPptLinkerModel> excelPptLinkerModels, PptShape shape, Slide slide,
            Dictionary<string, IExcelPptLinkStatus> lastResults)
        {
            if (shape.IsGroup())
            {
                foreach (PptShape groupShape in shape.GroupItems)
                {
                    SetExcelPuTextLinkers(excelPptLinkerModels, groupShape, slide, lastResults);
                }

                // Unlike the chart and range walk, a group here contributes only its items; the
                // group shape itself is not checked for text links.
                return;
            }

            ExcelPptLinkShape excelPptLinkShape = ExcelPptLinkShape.Create(shape);

            foreach (ExcelPptLinker textLink in excelPptLinkShape.GetPuTextLinks())
            {
                // Broken text links are left out of the list, and therefore also out of the
                // statuses saved afterwards.
                if (textLink.IsBrokenLink)
                {
                    continue;
                }

                // The last text the link produced is used as the display name; if it is null or
                // empty, the shape's name is used instead.
                string shapeName = textLink.LastKnownText;

                if (string.IsNullOrEmpty(shapeName))
                {
                    shapeName = ExcelPptLinker.GetShapeName(shape);
                }

                ExcelPptLinkerModel excelPptLinkerModel =
                    new ExcelPptLinkerModel(textLink, slide.SlideNumber, slide.SlideIndex, shapeName);

                if (lastResults.TryGetValue(textLink.Id, out var lastResult))
                {
                    excelPptLinkerModel.Status = lastResult.Status;
                }

                excelPptLinkerModels.Add(excelPptLinkerModel);
            }
        }
    }
}
