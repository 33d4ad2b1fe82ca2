/*
 * Maps each table-of-content layout value to the file name of its preview image. Any value without
 * a case, including an integer cast to the enum, throws InvalidEnumArgumentException instead of
 * returning a path.
 */
using System.ComponentModel;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal static class AgendaTableOfContentTypeExtension
    {
        internal static string GetImagePath(this AgendaTableOfContentType agendaTableOfContentType)
        {
            switch (agendaTableOfContentType)
            {
                case AgendaTableOfContentType.TableOfContent1:
                    return "Agenda_table_of_content_1.png";
                case AgendaTableOfContentType.TableOfContent3Linear:
                    return "Agenda_table_of_content_3.png";
                case AgendaTableOfContentType.TableOfContent4Circle:
                    return "Agenda_table_of_content_4.png";
                default:
                    // A new layout value needs its own case here, or requesting its image throws
                    // at run time.
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
