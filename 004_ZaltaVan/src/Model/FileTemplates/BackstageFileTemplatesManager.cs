/*
 * Handles backstage button actions for making a template the default and for deleting one. Each
 * action receives a button id, resolves it to a control through PuArtifactsManager, and reads the
 * template id from the control's Tag. It then updates the templates manager and invalidates the
 * affected controls through the custom UI updater so they redraw. Calls to the templates manager
 * go through null-conditional access, so with a null manager the invalidations still run.
 */
using System.Windows;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Properties;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using PuTranslations.Properties;
using MessageBox = HandyControl.Controls.MessageBox;

namespace ZaltaVan.Model.FileTemplates
{
    internal class BackstageFileTemplatesManager
    {
        private readonly ICustomUiUpdater _customUiUpdater;

        private readonly IFileTemplatesManager _fileTemplatesManager;

        public BackstageFileTemplatesManager(
            IFileTemplatesManager fileTemplatesManager,
            ICustomUiUpdater customUiUpdater)
        {
            _fileTemplatesManager = fileTemplatesManager;
            _customUiUpdater = customUiUpdater;
        }

        public void ChangeDefaultFileTemplate(string buttonId)
        {
            // A missing control, a control without ISupportTag or an empty tag all end the method
            // without changes.
            var fileTemplateId = (
                PuArtifactsManager.GetControlBase(buttonId) as ISupportTag)?.Tag;

            if (string.IsNullOrEmpty(fileTemplateId))
            {
                return;
            }

            var previousDefault = _fileTemplatesManager?.GetDefaultFileTemplate();

            // When there is no default yet, only the new button needs redrawing. When there is
            // one, both buttons are redrawn. If the clicked template is already the default,
            // nothing happens.
            if (previousDefault == null)
            {
                SetDefault(fileTemplateId, buttonId);
            }
            else if (previousDefault.Id != fileTemplateId)
            {
                // The old button's id is derived from the previous default template, not from the
                // clicked button.
                ReplaceDefault(fileTemplateId, buttonId,
                    BackstageFileTemplateIds.GetBackstageExpanderDefaultFileTemplateButtonId(previousDefault));
            }
        }

        public void DeleteFileTemplate(string buttonId)
        {
            // Nothing is deleted unless the user answers Yes.
            var result = MessageBox.Show(
                Translations.MESSAGE_BOX_TEXT_ARE_YOU_SURE_TO_DELETE_THIS_THEME_FILE,
                Translations.MESSAGE_BOX_TITLE_ARE_YOU_SURE_TO_DELETE_THIS_THEME_FILE,
                MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (result != MessageBoxResult.Yes)
            {
                return;
            }

            // The control is kept so that its parent container can be found after the template is
            // deleted.
            var buttonTobeDeleted = PuArtifactsManager.GetControlBase(buttonId);

            var fileTemplateIdToBeDeleted = (buttonTobeDeleted as ISupportTag)?.Tag;

            if (string.IsNullOrEmpty(fileTemplateIdToBeDeleted))
            {
                return;
            }

            _fileTemplatesManager?.DeleteFileTemplate(fileTemplateIdToBeDeleted);

            // Redraws the children of the ancestor tagged with the deleted template's id, so the
            // deleted entry's container is rebuilt.
            PuArtifactsManager.InvalidateChildren(
                PuArtifactsManager.FindParentWithTag(
                    buttonTobeDeleted,
                    fileTemplateIdToBeDeleted) as IControlContainer,
                _customUiUpdater);
        }

        /// <summary>
        /// The manager is updated before either button is invalidated, so the redraw reflects the
        /// new default.
        /// </summary>
        private void ReplaceDefault(
            string newDefaultFileTemplateId, string newDefaultButtonControlId, string previousDefaultButtonControlId)
        {
            _fileTemplatesManager?.SetDefaultFileTemplate(newDefaultFileTemplateId);

            InvalidateControl(previousDefaultButtonControlId);
            InvalidateControl(newDefaultButtonControlId);
        }

        private void SetDefault(string newDefaultThemeId, string newDefaultButtonControlId)
        {
            _fileTemplatesManager?.SetDefaultFileTemplate(newDefaultThemeId);

            InvalidateControl(newDefaultButtonControlId);
        }

        /// <summary>
        /// Unlike the manager calls, this one has no null guard on the updater.
        /// </summary>
        private void InvalidateControl(string controlId)
        {
            _customUiUpdater.InvalidateControl(controlId);
        }
    }
}
