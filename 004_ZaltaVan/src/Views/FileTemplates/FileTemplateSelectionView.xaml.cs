/*
 * Theme import dialog around an injected view model. When the view model's Close delegate is
 * unset, it is wired to end the dialog with DialogResult true unless the view model reports
 * Cancelled.
 */
using System.Windows.Controls;
using A;
using ZaltaVan.ViewModels.FileTemplates;
using PuCommon.Model.Notifications;
using PuCommon.Utils.Storage;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;

namespace ZaltaVan.Views.FileTemplates;

public partial class FileTemplateSelectionView : BaseWindow
{
    private readonly FileTemplateSelectionViewModel _viewModel;

    public FileTemplateSelectionView(FileTemplateSelectionViewModel viewModel)
    {
        _viewModel = viewModel;
        DataContext = viewModel;
        Icon = ResourcesManager.GetImageSource(Gp.pngImport);

        if (viewModel.Close == null) viewModel.Close = CloseDialog;
        InitializeComponent();
    }

    public override bool ShouldOverrideHeight => false;

    protected override string PuTitle => Translations.IMPORT_THEME;

    private void CloseDialog()
    {
        // Setting DialogResult is allowed only when the window was opened with ShowDialog.
        DialogResult = !_viewModel.Cancelled;
        Close();
    }

    private void TextBox_OnTextChanged(object? sender, TextChangedEventArgs e)
    {
        if (sender is TextBox textBox)
        {
            // Moving the caret and the scroll offset to their furthest values keeps the end of
            // long text visible as it changes.
            textBox.CaretIndex = int.MaxValue;
            textBox.ScrollToHorizontalOffset(double.MaxValue);
        }
    }
}
