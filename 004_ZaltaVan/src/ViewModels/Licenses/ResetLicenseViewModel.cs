/*
 * Sends the typed key to the licence server for reset and, if a new key comes back, activates that
 * key at once through the same manager. Success closes the dialog; a failure in either step sets
 * IsResetErrorState and keeps the dialog open. Email and Devices are display data copied in by the
 * constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Licenses
{
    /// <summary>
    /// Licence reset: the server is asked for a new key for the given one, and the new key is
    /// then activated through the server like any other key.
    /// </summary>
    public class ResetLicenseViewModel : MainViewModel
    {
        private readonly ICustomUiUpdater _customUiUpdater;
        private string _licenseKey = string.Empty;
        private bool _isResetErrorState;

        public ResetLicenseViewModel(string email, List<DeviceInfos> devices, ICustomUiUpdater customUiUpdater)
        {
            Email = email;
            _customUiUpdater = customUiUpdater;
            // A null device list becomes an empty one.
            Devices = (devices ?? new List<DeviceInfos>())
                .Select(d => new ResettableUserViewModel(d.ComputerId, d.UserName, d.InstallationDate))
                .ToList();
            ResetCommand = RelayCommandFactory.CreateRelayCommand(Reset);
        }

        public string Email { get; }

        public List<ResettableUserViewModel> Devices { get; }

        public string LicenseKey
        {
            get => _licenseKey;
            set => SetProperty(ref _licenseKey, value);
        }

        public bool IsResetErrorState
        {
            get => _isResetErrorState;
            set => SetProperty(ref _isResetErrorState, value);
        }

        public ICommand ResetCommand { get; }

        private void Reset()
        {
            // A null key is sent as empty and surrounding spaces are trimmed, so a pasted key with
            // stray spaces still matches.
            var hasNewKey = LicenseManager.Instance.ResetLicense((LicenseKey ?? string.Empty).Trim(), out var newLicenseKey);
            // Activation runs only when the reset returned true, and only a true activation result
            // counts; false or null from either call falls through to the error state.
            if (hasNewKey == true && LicenseManager.Instance.ActivateLicense(newLicenseKey, _customUiUpdater) == true)
            {
                Close?.Invoke();
                return;
            }
            IsResetErrorState = true;
        }
    }
}
