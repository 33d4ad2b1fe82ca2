/*
 * Hosts the selective formatting window. The SelectiveFormattingViewModel is created from the
 * injected color, notification and slide-checker services and bound as DataContext. Focus goes to
 * the text box, and the Return key can run the view model's OK command.
 */
using ZaltaVan.Model.Office;
using SydaRel.ViewModels.Clean.SelectiveFormatting;
using PuOfficeComWrapper.Office;
using System.Windows.Controls;
using System.Windows.Input;
using PuCommon.Model.Notifications;
using SydaRel.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace SydaRel.Views.Clean.SelectiveFormatting
{
    /// <summary>
    /// Interaction logic for SelectiveFormattingView.xaml
    /// </summary>
    public partial class SelectiveFormattingView : BaseWindow
    {
        private readonly SelectiveFormattingViewModel _viewModel;

        internal SelectiveFormattingView(IOfficeColorManager colorManager, IOfficeColorProvider colorProvider, INotificationManager notificationManager, IAllSlideCheckerHelper allSlideCheckerHelper)
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource("bold_100x100.png");

            _viewModel = new SelectiveFormattingViewModel(colorManager, colorProvider, notificationManager, allSlideCheckerHelper);
            this.DataContext = _viewModel;
            // Focus starts in the text box, so the text to format can be typed at once.
            TextBoxTextToFormat.Focus();

            this.KeyDown += TryApplySelectiveFormatting;

            if (_viewModel.Close is null)
            {
                _viewModel.Close = Close;
            }
        }
        protected override string PuTitle => Translations.SELECTIVE_FORMATTING;

        /// <summary>
        /// Return runs OkCommand only while CanExecute is true. Any other key, or Return while
        /// CanExecute is false, does nothing here.
        /// </summary>
        private void TryApplySelectiveFormatting(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && _viewModel.CanExecute)
            {
                _viewModel.OkCommand.Execute(null);
            }
        }
    }
}
