/*
 * Builds a FindViewModel that uses a new ApplicationPpt as its shared application, calls
 * GetMainCustomUi on it, and only then runs the inherited Initialize.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using SydaRel.Model;
using SydaRel.ViewModels.Interfaces;
using ZaltaVan.ViewModels;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeFindViewModel : FindViewModel
    {
        public DesignTimeFindViewModel()
        {
            Constants.Instance.Application = new ApplicationPpt();
            Constants.Instance.Application.GetMainCustomUi();
            Initialize();
        }
    }
}
