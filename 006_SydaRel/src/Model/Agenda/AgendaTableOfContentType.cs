/*
 * Four table-of-contents styles; styles 1 and 2 share the same layout class.
 */
namespace SydaRel.Model.Agenda
{
    public enum AgendaTableOfContentType
    {
        TableOfContent1 = 1,
        TableOfContent2 = 2,
        TableOfContent3 = 3,
        TableOfContent4 = 4
    }
}
