/*
 * Base for Office ribbon callbacks: it turns control ids into actions, sending a fixed set of ids
 * to OfficeActions helpers and prefixed file-template ids to a BackstageFileTemplatesManager it
 * builds from the injected templates manager and UI updater. Subclasses supply the enabled,
 * visible, click, toggle and gallery handlers by id. The by-control toggle overload forwards to
 * the by-id one, and both gallery base hooks report a click as unhandled. OnButtonClickBase
 * returns true when it acted on the id and false when it did not.
 */
using System;
using Microsoft.Office.Core;
using ZaltaVan.Model.CommandCenter;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Actions
{
    public abstract class OfficeActionManager : ActionManager, IOfficeActionManager
    {
        private readonly BackstageFileTemplatesManager _backstageFileTemplatesManager;
        private readonly IFileTemplatesManager _fileTemplatesManager;

        protected OfficeActionManager(IPuServiceProvider serviceProvider, IFileTemplatesManager fileTemplatesManager,
            ICustomUiUpdater customUiUpdater)
        {
            ServiceProvider = serviceProvider;
            CustomUiUpdater = customUiUpdater;
            _fileTemplatesManager = fileTemplatesManager;
            // The backstage manager is given the same templates manager and UI updater, so its
            // template changes go through the objects this class reads FileTemplatesCount from.
            _backstageFileTemplatesManager = new BackstageFileTemplatesManager(fileTemplatesManager, customUiUpdater);
        }

        protected IPuServiceProvider ServiceProvider { get; }

        protected ICustomUiUpdater CustomUiUpdater { get; }

        public void SelectZaltaVanTab()
        {
            // With zero file templates nothing is sent; otherwise the Alt, P, Alt key sequence is
            // sent to the host.
            if (_fileTemplatesManager.FileTemplatesCount > 0)
            {
                SendKeysHelper.SendKeysSequence(PowerUserKeys.Alt, PowerUserKeys.P,
                    PowerUserKeys.Alt);
            }
        }

        /// <summary>
        /// Matching is by prefix, so ids formed by adding a suffix to one of these five values also
        /// return true. controlId must not be null, since StartsWith is called on it directly.
        /// </summary>
        public virtual bool IsExecutableInProtectedMode(string controlId)
        {
            if (controlId.StartsWith(PowerUserMsoIds.ExpanderWrapperPanel)
                || controlId.StartsWith(PowerUserMsoIds.PuDragDrop)
                || controlId.StartsWith(PowerUserMsoIds.PuDeleteFileTemplate)
                || controlId.StartsWith(PowerUserMsoIds.ContextMenuItemOpenFileTemplateExternally)
                || controlId.StartsWith(PowerUserMsoIds.OpenFileTemplatesHelp))
            {
                return true;
            }

            return false;
        }

        public abstract override bool GetEnabled(string controlId);

        public abstract void OnToggleButtonClicked(string controlId, bool isPressed);

        public abstract void OnGalleryButtonClicked(string controlId, int selectedIndex);

        public abstract override void OnButtonClick(string controlId);

        public abstract override bool GetVisible(string controlId);

        /// <summary>
        /// The ribbon's toggle callback of the older form, by control: answered by the form by id.
        /// </summary>
        public override void OnToggleButtonClicked(IRibbonControl control, bool isPressed)
        {
            OnToggleButtonClicked(control.Id, isPressed);
        }

        /// <summary>
        /// Returning false reports a gallery click as not handled by the base.
        /// </summary>
        protected override bool OnGalleryButtonClickBase()
        {
            return false;
        }

        protected override bool OnGalleryButtonClickBase(string controlId)
        {
            return false;
        }

        protected override bool OnButtonClickBase(string controlId)
        {
            // The id is logged before dispatch, including ids that end up unhandled.
            LogHelper.Information(controlId);
            switch (controlId)
            {
                case PowerUserMsoIds.BuyPowerUserButton:
                    OfficeActions.GoToPlans();
                    break;
                case PowerUserMsoIds.OpenUserGuide:
                    OfficeActions.OpenUserGuide();
                    break;
                case PowerUserMsoIds.OpenYoutubeChannel:
                    OfficeActions.OpenYoutubeChannel();
                    break;
                case PowerUserMsoIds.OpenBlogs:
                    OfficeActions.OpenBlogs();
                    break;
                case PowerUserMsoIds.PuSettings:
                    OfficeActions.OpenUserSettings(ServiceProvider, CustomUiUpdater);
                    break;
                // Both ids open the same license view with the same services.
                case PowerUserMsoIds.PuAbout:
                case PowerUserMsoIds.OpenAdvancedLicenseView:
                    OfficeActions.OpenAboutYourLicenseView(CustomUiUpdater,
                        ServiceProvider.GetService<IInstallationService>(),
                        ServiceProvider.GetService<IVersionManager>(),
                        ServiceProvider.GetService<INotificationManager>(), ServiceProvider.GetService<IEmailService>(),
                        ServiceProvider.GetService<IEmailActions>());
                    break;
                case PowerUserMsoIds.RecommendPU:
                    OfficeActions.SendRecommendationEmail(ServiceProvider.GetService<IEmailService>(),
                        ServiceProvider.GetService<INotificationManager>());
                    break;
                case PowerUserMsoIds.ActivateLicense:
                    OfficeActions.ActivateLicense(CustomUiUpdater, ServiceProvider.GetService<IEmailService>());
                    break;
                case PowerUserMsoIds.PuOcrButton:
                    // An OCR button click is passed to the subclass toggle handler as a press with
                    // isPressed set to true.
                    OnToggleButtonClicked(PowerUserMsoIds.PuOcrButton, true);
                    break;
                default:
                    // A null id matches no case label and lands here. It is rejected before the
                    // StartsWith calls below, which would throw on null.
                    if (controlId == null)
                    {
                        return false;
                    }

                    // Both the drag-drop prefix and the open-template prefix change the default
                    // file template with the full id.
                    if (controlId.StartsWith(PowerUserMsoIds.PuDragDrop) ||
                        controlId.StartsWith(PowerUserMsoIds.OpenFileTemplate))
                    {
                        _backstageFileTemplatesManager.ChangeDefaultFileTemplate(controlId);
                    }
                    else if (controlId.StartsWith(PowerUserMsoIds.ExpanderWrapperPanel))
                    {
                        // The as cast yields null when the control is not an IArtifactExpander,
                        // and that null is passed on unchanged.
                        var artifactExpander =
                            PuArtifactsManager.GetControlBase(controlId) as IArtifactExpander;

                        OfficeActions.ExpandOrCollapseExpander(artifactExpander, CustomUiUpdater);
                    }
                    else if (controlId.StartsWith(PowerUserMsoIds.PuDeleteFileTemplate))
                    {
                        _backstageFileTemplatesManager.DeleteFileTemplate(controlId);
                    }
                    else
                    {
                        // This id is matched exactly, unlike IsExecutableInProtectedMode, which
                        // matches it as a prefix. The break leaves the switch, so the method
                        // returns true.
                        if (controlId == PowerUserMsoIds.OpenFileTemplatesHelp)
                        {
                            OfficeActions.OpenFileTemplatesHelp();
                            break;
                        }

                        // Any id not matched above is reported as unhandled.
                        return false;
                    }

                    break;
            }

            return true;
        }
    }

}
