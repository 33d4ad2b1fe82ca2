
/*
 * FilterName returns a bool and gives a modified ExcelName through out.
 */
namespace ZaltaVan.Model.Excel
{
    public interface IExcelNameFilter
    {
        bool FilterName(ExcelName initialName, out ExcelName modifiedName);
    }
}
