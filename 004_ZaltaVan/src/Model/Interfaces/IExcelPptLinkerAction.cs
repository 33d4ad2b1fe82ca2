/*
 * Identifies the PowerPoint shape and slide that an Excel link action targets, together with its
 * linker and a settable image path.
 */
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;

namespace ZaltaVan.Model.Interfaces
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
