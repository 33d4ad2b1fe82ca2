/*
 * Creates a shortcut view model for the designer and runs Initialize at once.
 */
namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeShortCutPptViewModel : ShortCutViewModel
    {
        public DesignTimeShortCutPptViewModel()
        {
            Initialize();
        }
    }
}
