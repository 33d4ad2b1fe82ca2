using System.Security;
using System.Windows.Input;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Passwords;
using ZaltaVan.Views.Common;

namespace SydaRel.Views.SaveAndSend
{
    /// <summary>
    /// Asks for the password to set on the active presentation, twice; the view model checks that
    /// both entries match and sets it.
    /// </summary>
    public partial class AddPasswordView : BaseWindow
    {
        private readonly PasswordViewModel _viewModel;

        public AddPasswordView(PasswordViewModel passwordViewModel)
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("PowerUser;component/Resources/logo-poweruser.ico");
            _viewModel = passwordViewModel;
            DataContext = _viewModel;
            _viewModel.Close ??= Close;

            PasswordBox.PasswordChar =
                PasswordBoxConfirm.PasswordChar = '*';

            PasswordBox.Focus();
        }

        protected override string PuTitle => PuCommon.Properties.Translations.SET_A_PASSWORD;

        private void PasswordBox_KeyUp(object sender, KeyEventArgs e)
        {
            _viewModel.PuCredentials.SecurePassword = ToSecureString(PasswordBox.Password);
        }

        private void PasswordBoxConfirm_KeyUp(object sender, KeyEventArgs e)
        {
            _viewModel.PuConfirmCredentials.SecurePassword = ToSecureString(PasswordBoxConfirm.Password);
        }

        private static SecureString ToSecureString(string password)
        {
            var securePassword = new SecureString();
            foreach (var c in password)
            {
                securePassword.AppendChar(c);
            }

            return securePassword;
        }
    }
}
