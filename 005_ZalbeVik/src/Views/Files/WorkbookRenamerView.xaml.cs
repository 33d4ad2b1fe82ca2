/*
 * Rename dialog for the workbook. It fills the text box with the view model's current name and
 * focuses the box with the caret at the end. It hands the window's Close to the view model.
 */
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using ZalbeVik.ViewModels.Files;

namespace ZalbeVik.Views.Files
{
    public partial class WorkbookRenamerView : BaseWindow
    {
        protected override string PuTitle => PuTranslations.Properties.Translations.RENAME_PRESENTATION_PROPER;
        public WorkbookRenamerView()
        {
            InitializeComponent();

            var viewModel = new WorkbookRenamerViewModel();
            Icon = ResourcesManager.GetImageSource("edit_100x100.png");
            viewModel.Initialize();
            DataContext = viewModel;
            TextBoxWorkbookName.Focus();
            TextBoxWorkbookName.Text = viewModel.WorkbookName;
            // The caret goes after the last character: for a name "Budget", the index is 6.
            TextBoxWorkbookName.CaretIndex = TextBoxWorkbookName.Text.Length;
            viewModel.Close = Close;
        }
    }
}
