/*
 * Lists the Office hosts plus Explorer, numbered from 0 in declared order.
 */
namespace ZaltaVan.Model.TabExplorer
{
    public enum PuOfficeType
    {
        PowerPoint,
        Excel,
        Word,
        Outlook,
        Explorer
    }
}
