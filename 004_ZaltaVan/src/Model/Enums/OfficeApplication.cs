/*
 * Office hosts the code can target; None is the zero default.
 */
namespace ZaltaVan.Model.Enums
{
    public enum OfficeApplication
    {
        None,
        PowerPoint,
        Excel,
        Word,
        Outlook
    }
}
