using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using PuCommon.Model.Logging;

namespace ZaltaVan.ViewModels.Licenses
{
    /// <summary>
    /// The licence key form: the key goes to the licence server through LicenseManager, and the
    /// window closes only when the server's answer makes the licence valid.
    /// </summary>
    public class LicenseActivationViewModel : MainViewModel
    {
        private readonly ICustomUiUpdater _customUiUpdater;
        private string _licenseKey = string.Empty;
        private bool _isLicenseKeyErrorState;

        public LicenseActivationViewModel(bool fromTrialView, ICustomUiUpdater customUiUpdater)
        {
            FromTrialView = fromTrialView;
            _customUiUpdater = customUiUpdater;
            ActivateCommand = RelayCommandFactory.CreateRelayCommand(Activate);
        }

        /// <summary>
        /// True when opened from the trial dialog.
        /// </summary>
        public bool FromTrialView { get; }

        public string LicenseKey
        {
            get => _licenseKey;
            set
            {
                SetProperty(ref _licenseKey, value);
                IsLicenseKeyErrorState = false;
            }
        }

        /// <summary>
        /// Set when the server refused the key or gave no answer.
        /// </summary>
        public bool IsLicenseKeyErrorState
        {
            get => _isLicenseKeyErrorState;
            set => SetProperty(ref _isLicenseKeyErrorState, value);
        }

        public ICommand ActivateCommand { get; }

        private void Activate()
        {
            LogHelper.Information("Activate license pressed");
            var isValid = LicenseManager.Instance.ActivateLicense((LicenseKey ?? string.Empty).Trim(), _customUiUpdater);
            if (isValid == true)
            {
                Close?.Invoke();
            }
            else
            {
                IsLicenseKeyErrorState = true;
            }
        }
    }
}
