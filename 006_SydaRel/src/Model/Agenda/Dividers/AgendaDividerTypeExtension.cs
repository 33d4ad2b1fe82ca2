/*
 * Maps each built-in divider type to the fixed layout name used both to name its new layout and to
 * check whether that layout already exists. Values outside the three known members throw.
 */
using System.ComponentModel;

namespace SydaRel.Model.Agenda.Dividers
{
    internal static class AgendaDividerTypeExtension
    {
        internal static string GetId(this PuAgendaDividerType agendaDividerType)
        {
            switch (agendaDividerType)
            {
                case PuAgendaDividerType.Divider1:
                    return "POWER_USER_LAYOUT_DIVIDER_PU_1";
                case PuAgendaDividerType.Divider2:
                    return "POWER_USER_LAYOUT_DIVIDER_PU_2";
                case PuAgendaDividerType.Divider3:
                    return "POWER_USER_LAYOUT_DIVIDER_PU_3";

                // A value that is not one of the three members, such as an integer 4 cast to the
                // enum, ends up here.
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
