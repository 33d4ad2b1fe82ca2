/*
 * Four custom layout kinds; Agenda is value 0 and so the default.
 */
namespace SydaRel.Model.Enums
{
    internal enum CustomLayoutType
    {
        Agenda,
        Divider,
        Templates,
        Tombstones
    }
}
