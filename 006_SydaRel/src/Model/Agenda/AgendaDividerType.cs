/*
 * Three divider slide styles, read from a presentation tag or from the user settings.
 */
namespace SydaRel.Model.Agenda
{
    public enum AgendaDividerType
    {
        Divider1 = 1,
        Divider2 = 2,
        Divider3 = 3
    }
}
