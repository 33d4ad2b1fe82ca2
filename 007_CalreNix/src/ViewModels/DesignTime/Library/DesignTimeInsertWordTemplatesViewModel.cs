/*
 * Design-time Word template insertion view model that supplies null for both base constructor
 * arguments.
 */
namespace CalreNix.ViewModels.DesignTime.Library
{
    class DesignTimeInsertWordTemplatesViewModel : CalreNix.ViewModels.Library.Templates.InsertWordTemplatesViewModel
    {
        public DesignTimeInsertWordTemplatesViewModel() : base(null, null)
        {

        }
    }
}
