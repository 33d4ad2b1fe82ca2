
/*
 * Holds a category's name and whether it is a total.
 */
namespace ZaltaVan.Model.ExcelCharts
{
    public class PuCategorySettings
    {
        public string Name { get; set; }
        public bool IsTotal { get; set; }
        public PuCategorySettings()
        {
        }
    }
}
