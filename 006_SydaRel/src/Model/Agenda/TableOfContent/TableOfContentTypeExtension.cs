/*
 * Maps each supported table-of-content style to the file name of its small preview icon.
 */
using System.ComponentModel;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal static class TableOfContentTypeExtension
    {
        internal static string GetImagePath(this TableOfContentType tableOfContentType)
        {
            switch (tableOfContentType)
            {
                case TableOfContentType.TableOfContent1:
                    return "show_all_sections_25x20.png";
                case TableOfContentType.TableOfContent3Linear:
                    return "toc_diagonal_25x20.png";
                case TableOfContentType.TableOfContent4Circle:
                    return "toc_arc_25x20.png";
                // None, the legacy style and any unlisted value throw, reporting the argument
                // name, its numeric value and the enum type.
                case TableOfContentType.None:
                case TableOfContentType.TableOfContent2Legacy:
                default:
                    throw new InvalidEnumArgumentException(nameof(tableOfContentType),(int) tableOfContentType, typeof(TableOfContentType));
            }
        }
    }
}
