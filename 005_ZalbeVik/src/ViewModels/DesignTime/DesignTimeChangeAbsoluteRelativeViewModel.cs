using ZalbeVik.Model.COM;
using ZalbeVik.Model.OperationRange;

namespace ZalbeVik.ViewModels.DesignTime
{
    /// <summary>
    /// Sample model for the designer, with no extra data.
    /// </summary>
    class DesignTimeChangeAbsoluteRelativeViewModel : ChangeAbsoluteRelativeViewModel
    {
    }
}
