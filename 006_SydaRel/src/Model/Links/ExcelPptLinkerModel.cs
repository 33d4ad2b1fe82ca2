/*
 * Holds one Excel-to-PowerPoint link together with where it sits (slide number, slide index and
 * shape name) and its latest update status. Its link id comes from the wrapped linker, and
 * ApplyResult overwrites the status with the type of an update result.
 */
using System;
using ZaltaVan.Model.Links;

namespace SydaRel.Model.Links
{
    class ExcelPptLinkerModel : IExcelPptLinkStatus
    {
        public ExcelPptLinkerModel(ExcelPptLinker linker, int slideNumber, int slideIndex, string shapeName)
        {
            ExcelPptLinker = linker;
            SlideNumber = slideNumber;
            SlideIndex = slideIndex;
            ShapeName = shapeName;
        }

        public ExcelPptLinker ExcelPptLinker { get; }

        public int SlideNumber { get; }
        public int SlideIndex { get; }
        public string ShapeName { get; }

        public string LinkId => ExcelPptLinker.Id;

        public ExcelPptLinkResultType Status { get; set; }

        public void ApplyResult(ExcelPptLinkResult result)
        {
            Status = result.Type;
        }
    }
}
