/*
 * A linker action's PowerPoint shape and linker, slide index and number, shape name and
 * identifier, and a settable image path.
 */
using PuOfficeComWrapper.Ppt;

namespace ZaltaVan.Model.Links
{
    public interface IExcelPptLinkerAction
    {
        PptShape Shape { get; }
        ExcelPptLinker ExcelPptLinker { get; }

        int SlideIndex { get; }
        int SlideNumber { get; }
        string ShapeName { get; }
        string ImagePath { get; set; }
        string ShapeIdentifier { get; }
    }
}
