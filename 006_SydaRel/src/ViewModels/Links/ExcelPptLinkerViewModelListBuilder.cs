/*
 * Walks every slide of a presentation and collects one view model per live Excel link it finds,
 * covering both text links inside shapes and chart or range links stored on shapes. For each slide
 * the text links are gathered first and then each shape is checked for a chart or range link, so
 * within a slide the text-link entries come before the others in the returned list. Both passes
 * descend into group shapes recursively and append to the single list passed down to them.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Links;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using pp = Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.ViewModels.Links
{
    internal static class ExcelPptLinkerViewModelListBuilder
    {
        public static List<ExcelPptLinkerViewModel> BuildList(IPresentationPpt presentation)
        {
            // A null presentation fails the contract check before any slide is read.
            PuContract.RequiresNotNull(PuContract.CheckParam(presentation, "presentation"));

            var list = new List<ExcelPptLinkerViewModel>();
            foreach (pp.Slide slide in presentation.Slides)
            {
                SetExcelPuTextLinkers(list, slide);
                foreach (pp.Shape shp in slide.Shapes)
                {
                    var shape = new PptShape(shp);
                    SetExcelPptLinkers(list, shape, slide);
                }
            }
            return list;
        }

        private static void SetExcelPuTextLinkers(List<ExcelPptLinkerViewModel> excelPptLinkerViewModels, pp.Slide slide)
        {
            // The whole text-link pass for a slide is skipped when the slide reports no
            // hyperlinks.
            if (slide.Hyperlinks.Count == 0)
            {
                return;
            }
            foreach (pp.Shape shp in slide.Shapes)
            {
                SetExcelPuTextLinkers(excelPptLinkerViewModels, new PptShape(shp), slide);
            }
        }
        
        private static void SetExcelPptLinkers(List<ExcelPptLinkerViewModel> excelPptLinkerViewModels, PptShape shape, pp.Slide slide)
        {
            //Is the shape a group ?
            if (shape.IsGroup())
            {
                foreach (var item in shape.GroupItems)
                {
                    SetExcelPptLinkers(excelPptLinkerViewModels, item, slide);
                }
            }
            var linkShape = ExcelPptLinkShape.Create(shape);
            // A shape whose link wrapper reports no chart or range link adds nothing.
            if (!linkShape.IsPuChartOrRangeLink())
            {
                return;
            }
            // The link data is read from the shape's tag and deserialized, and entries not marked
            // as linked are dropped.
            var linker = shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();

            if (!linker.IsLinked)
            {
                return;
            }
            // Only charts read their auto-update state from the shape's link format, so range
            // links always pass false.
            var chartIsAutoUpdate = false;
            if (linker.IsChart)
            {
                chartIsAutoUpdate = shape.LinkFormat.AutoUpdate == pp.PpUpdateOption.ppUpdateOptionAutomatic;
            }
            var shapeName = ExcelPptLinker.GetShapeName(shape);

            var viewModel = new ExcelPptLinkerViewModel(linker, slide, shapeName, chartIsAutoUpdate);
            excelPptLinkerViewModels.Add(viewModel);
        }
        
        private static void SetExcelPuTextLinkers(List<ExcelPptLinkerViewModel> excelPptLinkerViewModels, PptShape shape, pp.Slide slide)
        {
            if (shape.IsGroup())
            {
                // then recursive process...
                foreach (var item in shape.GroupItems)
                {
                    SetExcelPuTextLinkers(excelPptLinkerViewModels, item, slide);
                }
                return;
            }
            var linkShape = ExcelPptLinkShape.Create(shape);
            if (!linkShape.HasPuTextLink())
            {
                return;
            }
            // One shape can carry several text links, and each becomes its own entry. Broken links
            // are skipped.
            foreach (var linker in linkShape.GetPuTextLinks())
            {
                if (linker.IsBrokenLink)
                {
                    continue;
                }

                // The entry is labelled with the link's last known text, and falls back to the
                // shape name when that text is null or empty.
                var shapeName = linker.LastKnownText;
                if (string.IsNullOrEmpty(shapeName))
                {
                    shapeName = ExcelPptLinker.GetShapeName(shape);
                }
                // Text links always pass false for chart auto-update.
                var viewModel = new ExcelPptLinkerViewModel(linker, slide, shapeName, false);
                excelPptLinkerViewModels.Add(viewModel);
            }
        }
    }
}
