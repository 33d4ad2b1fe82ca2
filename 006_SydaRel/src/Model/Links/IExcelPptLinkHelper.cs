using ZaltaVan.Model.Links;
using System.Collections.Generic;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// Helpers shared by the link features: source opening, link lookup and temp folder cleanup.
    /// </summary>
    internal interface IExcelPptLinkHelper
    {
        string TaskPaneTitle { get; }
        void OpenFolder(string filePath);
        void OpenSource(IExcelPptLinkerAction excelPptLinkerAction, IExcelPptLinkerFilter linkerFilter);
        /// <summary>
        /// All the shapes that share the linker id of the given link.
        /// </summary>
        List<ExcelPptLinkShape> GetAllShapesWithSameLinkerId(ExcelPptLinker excelPptLinker);
        void CleanLinksTempFolder();
    }
}
