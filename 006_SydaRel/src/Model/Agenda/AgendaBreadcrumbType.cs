/*
 * Agenda breadcrumb kinds, numbered one through four.
 */
namespace SydaRel.Model.Agenda
{
    public enum AgendaBreadcrumbType
    {
        Breadcrumb1 = 1,
        Breadcrumb2 = 2,
        Breadcrumb3 = 3,
        Breadcrumb4 = 4
    }
}
