/*
 * Credential prompt whose code-behind, not the view model, gathers the typed login and password.
 * The OK button or Enter in a text box copies them into the view model's PuCredentials and closes
 * the window, while Cancel resets those credentials and closes it. Callers read the outcome from
 * that credentials object.
 */
using PuCommon.Utils.Storage;
using System.Security;
using System.Windows.Input;
using A;
using ZaltaVan.ViewModels.Credentials;
using PuCommon.Model;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.Model;

namespace ZaltaVan.Views.Credentials
{
    /// <summary>
    /// Interaction logic for CredentialsView.xaml
    /// </summary>
    public partial class CredentialsView : BaseWindow
    {
        private readonly CredentialsViewModel _viewModel;

        public CredentialsView()
        {
            InitializeComponent();
            _viewModel = new CredentialsViewModel();
            Icon = ResourcesManager.GetImageSource(Gp.pngImport);
            DataContext = _viewModel;

            // A Close delegate the view model already has is kept; only an unset one is wired to
            // this window.
            if (_viewModel.Close == null) _viewModel.Close = Close;
            Login.Focus();
        }

        protected override string PuTitle => Translations.CREDENTIALS;

        public void Initialize(PuCredentials puCredentials, string context, string contextUrl)
        {
            _viewModel.Initialize(puCredentials, context, contextUrl);
        }

        private void ButtonBase_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            SetCredentials();
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return) return;

            SetCredentials();
        }

        internal void SetCredentials()
        {
            _viewModel.PuCredentials.Login = Login.Text;
            // The plain password is copied char by char into a new SecureString, which replaces
            // the credentials' SecurePassword.
            var securePassword = new SecureString();

            var plainTextPassword = PasswordBox.Password;
            foreach (var item in plainTextPassword) securePassword.AppendChar(item);

            _viewModel.PuCredentials.SecurePassword = securePassword;
            Close();
        }

        private void ButtonCancel_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            _viewModel.PuCredentials.Reset();
            Close();
        }
    }
}
