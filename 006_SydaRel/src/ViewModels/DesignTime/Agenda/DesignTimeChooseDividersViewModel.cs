
/*
 * Design-time subclass of the dividers chooser view model, adding nothing.
 */
using SydaRel.ViewModels.Agenda;
namespace SydaRel.ViewModels.DesignTime.Agenda
{
    class DesignTimeChooseDividersViewModel : ChooseDividersViewModel
    {
        public DesignTimeChooseDividersViewModel()
        {}
    }
}
