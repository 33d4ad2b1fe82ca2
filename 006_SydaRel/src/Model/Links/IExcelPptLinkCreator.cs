/*
 * Internal contract for linking a PptShape. AttachLinkerToShape returns the ExcelPptLinker, and
 * CreateLink takes a fit-in-shape flag.
 */
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Links;

namespace SydaRel.Model.Links

{
    internal interface IExcelPptLinkCreator
    {
        void AddTextLink();

        ExcelPptLinker AttachLinkerToShape(PptShape shape, bool hasLinkFormat);

        void CreateLink(PptShape shape, bool shouldFitInShape);
    }
}
