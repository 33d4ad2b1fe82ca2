/*
 * Turns the server's device list into checkable rows and, on the Transfer command, asks the
 * licence server to release the first checked device. A true answer closes the dialog; anything
 * else sets IsTransferErrorState and leaves the dialog open.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Licenses
{
    /// <summary>
    /// The device list shown when the licence has reached its device limit: the checked device is
    /// sent to the server to be released, and HasTransferWithSuccess holds the server's answer.
    /// </summary>
    public class LicenseTransferViewModel : MainViewModel
    {
        private bool _isTransferErrorState;

        public LicenseTransferViewModel(List<DeviceInfos> devices)
        {
            // A null list gives an empty table rather than an exception.
            Devices = (devices ?? new List<DeviceInfos>())
                .Select(d => new ResettableUserViewModel(d.ComputerId, d.UserName, d.InstallationDate))
                .ToList();
            TransferCommand = RelayCommandFactory.CreateRelayCommand(Transfer);
        }

        public List<ResettableUserViewModel> Devices { get; }

        /// <summary>
        /// Stays false unless the server answered true; the caller reads it after the dialog closes
        /// to decide whether to retry.
        /// </summary>
        public bool HasTransferWithSuccess { get; private set; }

        public bool IsTransferErrorState
        {
            get => _isTransferErrorState;
            set => SetProperty(ref _isTransferErrorState, value);
        }

        public ICommand TransferCommand { get; }

        private void Transfer()
        {
            // Only the first checked row is sent; with none checked the command does nothing and
            // sets no error.
            var device = Devices.FirstOrDefault(d => d.IsChecked);
            if (device == null)
            {
                return;
            }

            // A false answer and a null answer both count as failure.
            HasTransferWithSuccess = LicenseManager.Instance.TransferDevice(device.ComputerId, device.UserName) == true;
            if (HasTransferWithSuccess)
            {
                Close?.Invoke();
            }
            else
            {
                IsTransferErrorState = true;
            }
        }
    }
}
