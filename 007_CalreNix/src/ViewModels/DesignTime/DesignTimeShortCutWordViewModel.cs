/*
 * Design-time Word shortcut view model that runs the base Initialize when constructed.
 */
namespace CalreNix.ViewModels.DesignTime
{
    class DesignTimeShortCutWordViewModel : ShortCutWordViewModel
    {
        public DesignTimeShortCutWordViewModel()
        {
            base.Initialize();
        }
    }
}
