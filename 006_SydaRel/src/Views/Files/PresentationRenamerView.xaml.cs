using PuCommon.Model.Notifications;
using SydaRel.ViewModels.Files;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;

namespace SydaRel.Views.Files
{
    /// <summary>
    /// The rename dialog of the active presentation (PresentationHelper.RenamePresentation), as
    /// Excel's WorkbookRenamerView: the name without its extension, the caret after it.
    /// </summary>
    public partial class PresentationRenamerView : BaseWindow
    {
        protected override string PuTitle => PuTranslations.Properties.Translations.RENAME_PRESENTATION_PROPER;

        internal PresentationRenamerView(INotificationManager notificationManager)
        {
            InitializeComponent();
            var viewModel = new PresentationRenamerViewModel(notificationManager);
            Icon = ResourcesManager.GetImageSource("edit_100x100.png");
            viewModel.Initialize();
            DataContext = viewModel;
            TextBoxPresentationName.Focus();
            TextBoxPresentationName.Text = viewModel.PresentationName;
            TextBoxPresentationName.CaretIndex = TextBoxPresentationName.Text.Length;
            viewModel.Close = Close;
        }
    }
}
