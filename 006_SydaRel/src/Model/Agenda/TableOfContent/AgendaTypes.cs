/*
 * Holds two enums: table-of-content styles with explicit numbers, where None is 0 and declaration
 * order differs from value order, and breadcrumb options counting from zero.
 */
using System.ComponentModel;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.TableOfContent;

namespace SydaRel.Model.Agenda.TableOfContent
{
    public enum TableOfContentType
    {
        None,
        TableOfContent2Legacy = 2,
        TableOfContent1 = 1,
        TableOfContent3Linear = 3,
        TableOfContent4Circle = 4
    }
}

namespace SydaRel.Model.Agenda.Breadcrumb
{
    public enum BreadcrumbOption
    {
        None,
        CurrentSection,
        AllSections
    }
}
