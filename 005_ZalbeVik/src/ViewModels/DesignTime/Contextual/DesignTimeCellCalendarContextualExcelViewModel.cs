/*
 * Reuses CellCalendarContextualExcelViewModel unchanged and adds no members.
 */
using ZalbeVik.ViewModels.Contextual;

namespace ZalbeVik.ViewModels.DesignTime.Contextual
{
    class DesignTimeCellCalendarContextualExcelViewModel : CellCalendarContextualExcelViewModel
    {
    }
}
