/*
 * Library kinds covering templates, icons, pictures, maps, charts and tombstones.
 */
namespace ZaltaVan.Model.Enums
{
    public enum LibraryType
    {
        ExcelTemplates,
        WordTemplates,
        Templates,
        Icons,
        Pictures,
        Maps,
        Charts,
        Tombstones
    }
}
