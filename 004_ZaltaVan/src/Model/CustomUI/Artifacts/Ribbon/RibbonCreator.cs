/*
 * Wraps a CustomUiControlsBuilder and lets subclasses fetch controls by id, with an optional
 * checked cast. It also assembles the free-version license group from two registered buttons.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using PuCommon.Model.Contracts;
using PuTranslations.Properties;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon
{
    public abstract class RibbonCreator
    {
        protected RibbonCreator(CustomUiControlsBuilder ribbonConstants)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(ribbonConstants, nameof(ribbonConstants)));
            RibbonConstants = ribbonConstants;
        }

        protected CustomUiControlsBuilder RibbonConstants { get; }

        protected ControlBase GetControlBase(string controlId)
        {
            return RibbonConstants.GetControlBase(controlId);
        }

        protected T GetControlBase<T>(string controlId) where T : ControlBase
        {
            // An id that is missing (null) or of another type throws here instead of reaching the
            // caller.
            if (!(RibbonConstants.GetControlBase(controlId) is T control))
                throw new System.Exception(string.Format(Translations.CANNOT_RETRIEVE_CONTROL_BASE_X_OF_TYPE_Y, controlId, typeof(T)));

            return control;
        }

        protected IControlContainer CreateGroupRenewLicense()
        {
            var groupRenewLicenseFreeVersion = GetControlBase<RibbonGroup>("GroupRenewLicenseFreeVersion");

            // The non-generic lookup is used here, so a missing id puts null into the list. The
            // list order sets the child order: the license key button comes first, then the offers
            // button.
            var listOfControls = new System.Collections.Generic.List<ControlBase>
            {
                GetControlBase("btnOpenInsertLicenseKeyFreeVersion"),
                GetControlBase("BtnOurOffersFreeVersion")
            };

            groupRenewLicenseFreeVersion.AddChildren(listOfControls);
            return groupRenewLicenseFreeVersion;
        }
    }
}
