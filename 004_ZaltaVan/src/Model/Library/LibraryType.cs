/*
 * Library kinds, numbered from 0 in declaration order: ExcelTemplates is 0, Templates is 2 and
 * LocalCharts is 11.
 */
namespace ZaltaVan.Model.Library
{
    public enum LibraryType
    {
        ExcelTemplates,
        WordTemplates,
        Templates,
        Shapes,
        Icons,
        Pictures,
        Maps,
        Charts,
        Tombstones,
        SharedExcelTemplates,
        LocalPictures,
        LocalCharts
    }
}
