using System.Collections.Generic;
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Licenses;
using ZaltaVan.Views.Common;

namespace ZaltaVan.Views.Licenses
{
    /// <summary>
    /// Interaction logic for LicenseTransferView.xaml
    /// </summary>
    public partial class LicenseTransferView : BaseWindow
    {
        private readonly LicenseTransferViewModel _viewModel;

        public LicenseTransferView(List<DeviceInfos> devices)
        {
            InitializeComponent();
            _viewModel = new LicenseTransferViewModel(devices);
            _viewModel.Close = Close;
            DataContext = _viewModel;
        }

        /// <summary>
        /// The server's answer to the transfer, read by the caller after the dialog closes.
        /// </summary>
        public bool HasTransferWithSuccess => _viewModel.HasTransferWithSuccess;

        protected override string PuTitle => "License transfer";
    }
}
