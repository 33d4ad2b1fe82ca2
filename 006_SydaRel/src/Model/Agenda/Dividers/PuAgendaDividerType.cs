/*
 * Built-in divider styles, each mapped to a layout id and creator.
 */
namespace SydaRel.Model.Agenda.Dividers
{
    public enum PuAgendaDividerType
    {
        Divider1 = 1,
        Divider2 = 2,
        Divider3 = 3
    }
}
