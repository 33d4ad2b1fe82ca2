/*
 * Derives from ChangeAbsoluteRelativeViewModel without adding or overriding any member.
 */
using ZalbeVik.Model.COM;

namespace ZalbeVik.ViewModels.DesignTime
{
    class DesignTimeChangeAbsoluteRelativeViewModel : ChangeAbsoluteRelativeViewModel
    {
    }
}
