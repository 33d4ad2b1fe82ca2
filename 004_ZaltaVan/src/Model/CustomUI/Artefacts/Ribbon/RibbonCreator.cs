/*
 * Base for ribbon builders: it looks up controls by id through the RibbonConstants of the current
 * Office application and assembles them into groups.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artefacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon
{
    public abstract class RibbonCreator
    {
        protected ControlBase GetControlBase(string controlId)
        {
            return OfficeGlobals.Instance.PuOfficeApplication.RibbonConstants.GetControlBase(controlId);
        }

        protected T GetControlBase<T>(string controlId) where T : ControlBase
        {
            // The as cast gives null both when no control matches the id and when the control has
            // another type; either case throws with the id and requested type in the message.
            var result = OfficeGlobals.Instance.PuOfficeApplication.RibbonConstants.GetControlBase(controlId) as T;
            if (result == null)
                throw new Exception(string.Format(Translations.CANNOT_RETRIEVE_CONTROL_BASE_X_OF_TYPE_Y, controlId, typeof(T)));
            return result;
        }

        protected IControlContainer CreateGroupRenewLicense()
        {
            // The generic lookup throws if the id does not resolve to a RibbonGroup; the two
            // children are then added in list order.
            var groupRenewLicense = GetControlBase<RibbonGroup>("FREE_VERSION_groupRenewLicense");

            var children = new List<ControlBase>()
            {
                GetControlBase("FREE_VERSION_btnInsertLicenseKey"), GetControlBase("btnOurOffers")
            };
            groupRenewLicense.AddChildren(children);
            return groupRenewLicense;
        }
    }
}
