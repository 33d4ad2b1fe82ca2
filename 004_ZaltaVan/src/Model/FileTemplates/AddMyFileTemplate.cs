/*
 * Lets the user pick a theme file and preview image in a dialog and registers them as a personal
 * template. It builds the dialog's view model from three abstract hooks, shows it modally, and
 * passes the chosen paths to the templates manager. Subclasses supply the file filter, application
 * name and start directory. A message then tells the user the theme shows up only after the next
 * startup.
 */
using System.Windows;
using ZaltaVan.ViewModels.FileTemplates;
using ZaltaVan.Views.FileTemplates;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;
using MessageBox = HandyControl.Controls.MessageBox;

namespace ZaltaVan.Model.FileTemplates
{
    public abstract class AddMyFileTemplate : MyFileTemplate
    {
        /// <summary>
        /// The same thumbnail name goes into two base constructor positions, and every boolean flag
        /// passed here is false.
        /// </summary>
        protected AddMyFileTemplate(string id, string addMyFileTemplateThumbnailName) :
            base(id, new TranslationsLocalizedString(nameof(Translations.FILE_TEMPLATE_NAME_MY_THEMES), true),
                addMyFileTemplateThumbnailName, false,
                new TranslationsLocalizedString(nameof(Translations.FILE_TEMPLATE_CATEGORY_MY_THEMES), true),
                addMyFileTemplateThumbnailName, false, false)
        {
        }

        public override void ExecuteAction(IFileTemplatesManager fileTemplatesManager)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, nameof(fileTemplatesManager)));

            var fileTemplateSelectionViewModel = new FileTemplateSelectionViewModel(
                GetApplicationName(),
                GetFileBrowserFilter(),
                GetActiveDocumentDirectory());

            var fileTemplateSelectionView = new FileTemplateSelectionView(fileTemplateSelectionViewModel);

            // Blocks until the dialog closes; its result is a nullable bool.
            var dialogResult = DialogHelper.Instance.ShowAsOfficeDialog(fileTemplateSelectionView);

            // Both null and false mean the dialog was closed without confirming, so nothing is
            // added.
            if (dialogResult == null || !dialogResult.Value)
            {
                return;
            }

            // The paths are read from the view model only after confirmation; if the manager
            // rejects them, no message is shown.
            if (!fileTemplatesManager.AddUserFileTemplate(fileTemplateSelectionViewModel.FileTemplatePath,
                    fileTemplateSelectionViewModel.PreviewImagePath))
            {
                return;
            }

            // No UI refresh happens here, which is why the message says the theme appears at the
            // next startup.
            var result = MessageBox.Show(
                Translations.MESSAGE_BOX_TEXT_THE_THEME_WILL_BE_VISIBLE_IN_MY_THEME_AT_NEXT_STARTUP,
                Translations.MESSAGE_BOX_TITLE_THEME_ADDED_TO_MY_THEMES,
                MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// Used by the view model to filter the file browser.
        /// </summary>
        protected abstract string GetFileBrowserFilter();
        protected abstract string GetApplicationName();
        protected abstract string GetActiveDocumentDirectory();
    }
}
