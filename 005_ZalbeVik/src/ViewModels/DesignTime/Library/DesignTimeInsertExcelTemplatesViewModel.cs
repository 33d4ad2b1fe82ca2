/*
 * Passes null for both base constructor arguments and adds nothing else.
 */
using ZalbeVik.ViewModels.Library.Templates;

namespace ZalbeVik.ViewModels.DesignTime.Library
{
    class DesignTimeInsertExcelTemplatesViewModel : InsertExcelTemplatesViewModel
    {
        public DesignTimeInsertExcelTemplatesViewModel() : base(null, null)
        {
        }
    }
}
