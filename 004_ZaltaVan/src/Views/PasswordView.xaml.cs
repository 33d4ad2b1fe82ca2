/*
 * Code-behind for a password dialog that binds a PasswordViewModel and copies what the user types
 * into its credentials. On each key release in either password box, it rebuilds a SecureString
 * from that box's full text. It then replaces SecurePassword on the matching credentials object,
 * so the view model holds each box's latest entry.
 */
namespace ZaltaVan.Views
{

    using ZaltaVan.ViewModels;
    using ZaltaVan.ViewModels.Passwords;

    using ZaltaVan.Model.Resources;
    using ZaltaVan.Views.Common;
using ZaltaVan.Properties;
    using System.Windows.Input;

    public partial class PasswordView : BaseWindow
    {
        private readonly PasswordViewModel _viewModel;

        public PasswordView(PasswordViewModel passwordViewModel)
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("PowerUser;component/Resources/logo-poweruser.ico");
            _viewModel = passwordViewModel;
            DataContext = _viewModel;
            // Assigns the window's Close only when the view model has no Close delegate yet, so an
            // existing one is kept.
            _viewModel.Close ??= Close;

            // The chained assignment gives both boxes the same mask character.
            PasswordBox.PasswordChar =
                PasswordBoxConfirm.PasswordChar = '*';

            PasswordBox.Focus();
        }

        protected override string PuTitle => PuCommon.Properties.Translations.SET_A_PASSWORD;

        private void PasswordBox_KeyUp(object sender, KeyEventArgs e)
        {
            // A new SecureString is built on every key release, not appended to, so deletions and
            // pastes are reflected as well.
            var securePassword = new System.Security.SecureString();

            var password = PasswordBox.Password;
            foreach (var c in password)
            {
                securePassword.AppendChar(c);
            }

            _viewModel.PuCredentials.SecurePassword = securePassword;
        }

        private void PasswordBoxConfirm_KeyUp(object sender, KeyEventArgs e)
        {
            var securePassword = new System.Security.SecureString();

            var password = PasswordBoxConfirm.Password;
            foreach (var c in password)
            {
                securePassword.AppendChar(c);
            }

            _viewModel.PuConfirmCredentials.SecurePassword = securePassword;
        }
    }
}
