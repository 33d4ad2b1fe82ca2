/*
 * Internal helper contract for Excel-to-PowerPoint links, built around ExcelPptLinker and
 * PptShape. OpenSource has two overloads: one takes an action and a filter, the other an Excel
 * workbook, a linker and an Excel interop shape. UpdateOnce and GetExcelPptLinkerAction take both
 * a slideIndex and a slideNumber. GetShapes returns a dictionary keyed by linker. BreakLink and
 * the underline toggle report their outcome as a bool.
 */
using ZaltaVan.Model.Links;
using System.Collections.Generic;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Links
{
    internal interface IExcelPptLinkHelper
    {
        string TaskPaneTitle { get; }
        void OpenFolder(string filePath);
        void OpenSource(IExcelPptLinkerAction excelPptLinkerAction, IExcelPptLinkerFilter linkerFilter);
        List<ExcelPptLinkShape> GetAllShapesWithSameLinkerId(ExcelPptLinker excelPptLinker);
        void CleanLinksTempFolder();
        void OpenSource(ZaltaVan.Model.Interfaces.IWorkbookExcel workbook, ExcelPptLinker excelPptLinker, Microsoft.Office.Interop.Excel.Shape excelShape);
        ExcelPptLinkResult UpdateOnce(PptShape shape, ExcelPptLinker excelPptLinker, int slideIndex, int slideNumber, IExcelPptLinkerFilter linkerFilter);
        IExcelPptLinkerAction GetExcelPptLinkerAction(PptShape shape, ExcelPptLinker excelPptLinker, int slideIndex, int slideNumber);
        bool BreakLink(ExcelPptLinker excelPptLinker, PptShape shape);
        bool DoToggleTextLinksUnderline(PptShape shape, List<ExcelPptLinker> puTextLinks, bool shouldHideUnderline);
        Dictionary<ExcelPptLinker, List<PptShape>> GetShapes(IEnumerable<ExcelPptLinker> excelPptLinkersBase);
        void AddLinkStatusInPresentation(IPptPresentation presentation, ExcelPptLinker excelPptLinker);
        void InsertAndLink(PptShape pptShape, IPptSlide slide);
        /// <summary>
        /// Takes the same linker list and shape as DoToggleTextLinksUnderline and returns a bool of
        /// the kind that method's shouldHideUnderline parameter expects.
        /// </summary>
        bool GetShouldHideUnderline(List<ExcelPptLinker> puTextLinks, PptShape shape);
    }
}
