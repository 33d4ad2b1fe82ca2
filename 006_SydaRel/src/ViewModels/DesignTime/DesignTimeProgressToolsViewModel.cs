/*
 * A design-time subclass of the progress tools view model that runs Initialize when constructed.
 */
using SydaRel.ViewModels.Content;

namespace SydaRel.ViewModels.DesignTime 
{
    class DesignTimeProgressToolsViewModel : ProgressToolsViewModel
    {
        public DesignTimeProgressToolsViewModel()
        {
            Initialize();
        }
    }
}
