/*
 * Two contextual range kinds: calendar context menu and calendar.
 */
namespace ZalbeVik.Model.Enums
{
    internal enum ContextualRangeType
    {
        CalendarContextMenu,
        Calendar
    }
}
