/*
 * Writes a named worksheet range to a file, reporting success as a bool, and supplies the default
 * extension.
 */
namespace ZaltaVan.Model.Excel
{
    public interface IWorkbookExporter
    {
        bool ExportRange(string destinationFile, string worksheetName, string rangeAddress);
        string DefaultFileExtension
        { get; }
    }
}
