/*
 * Adds only an empty constructor, so Initialize never runs and WorkbookName stays unset.
 */
using ZalbeVik.Model.COM;
using ZalbeVik.ViewModels.Files;

namespace ZalbeVik.ViewModels.DesignTime.Files
{
    class DesignTimeWorkbookRenamerViewModel : WorkbookRenamerViewModel
    {
        public DesignTimeWorkbookRenamerViewModel()
        {
        }
    }
}
