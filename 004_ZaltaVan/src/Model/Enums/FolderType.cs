/*
 * Lists seven resource folder kinds, each pinned to an explicit integer.
 */
namespace ZaltaVan.Model.Enums
{
    public enum FolderType
    {
        Icons = 0,
        Flags = 1,
        Maps = 2,
        Pictures = 3,
        ShapeIcons = 4,
        SpecialCharts = 5,
        Templates = 6
    }
}
