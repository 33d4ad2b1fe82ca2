/*
 * Email update dialog that builds its view model from the email and services it is given and lets
 * that view model close the window. After closing, callers read the verification result through
 * ServerResponse, which reads straight from the view model.
 */
using PuCommon.Utils.Storage;
using A;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Emails;
using PuCommon.Model.Email;
using PuCommon.Model.Notifications;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;

namespace ZaltaVan.Views.Emails
{
    /// <summary>
    /// Interaction logic for UpdateEmailView.xaml
    /// </summary>
    public partial class UpdateEmailView : BaseWindow
    {
        private readonly UpdateEmailViewModel _viewModel;

        public UpdateEmailView(ICustomUiUpdater customUiUpdater, 
            string email,
            INotificationManager notificationManager,
            IEmailService emailService)
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource(Gp.pngEmail);
            _viewModel = new UpdateEmailViewModel(email, customUiUpdater, notificationManager, emailService);
            DataContext = _viewModel;

            // Only an unset Close delegate is wired to this window, so a delegate the view model
            // set itself stays in place.
            if (_viewModel.Close == null) _viewModel.Close = Close;
        }

        protected override string PuTitle => Translations.UPDATE_EMAIL;

        public EmailVerificationServerResponse ServerResponse => _viewModel.ServerResponse;
    }
}
