/*
 * Runs the inherited Initialize at construction, so no separate setup call is needed.
 */
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.Contextual;

namespace ZalbeVik.ViewModels.DesignTime
{
    class DesignTimeShortCutExcelViewModel : ShortCutExcelViewModel
    {
        public DesignTimeShortCutExcelViewModel()
        {
            Initialize();
        }
    }
}
