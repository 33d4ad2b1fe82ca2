using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels
{
    /// <summary>
    /// Behind the "limited license" window; its Cancel command closes it.
    /// </summary>
    public class LicenseNotActivatedViewModel : MainViewModel
    {
    }
}
