/*
 * Base for code that assembles backstage controls: it initializes new controls and fetches the
 * shared ones from the application's BackstageConstants through OfficeGlobals.Instance.
 * GetGroupButton turns a BackstageGroupButton description into a group that holds a new primary
 * item, which in turn holds the button.
 */
using System;
using ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Artefacts.Backstage.Properties;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage
{
    public abstract class BackstageCreator
    {
        /// <summary>
        /// Runs the control's own InitializeProperties and returns the same object with its own
        /// type, so it can wrap an object initializer.
        /// </summary>
        protected T InitializeProperties<T>(T child) where T : ControlBase
        {
            child.InitializeProperties();
            return child;
        }

        protected ControlBase GetControlBase(string controlId)
        {
            return OfficeGlobals.Instance.PuOfficeApplication.BackstageConstants.GetControlBase(controlId);
        }

        /// <summary>
        /// The untyped lookup returns null, but this one throws when the id is unknown or maps to a
        /// control of another type.
        /// </summary>
        protected T GetControlBase<T>(string controlId) where T : ControlBase
        {
            T result = OfficeGlobals.Instance.PuOfficeApplication.BackstageConstants.GetControlBase(controlId) as T;
            if (result == null)
            {
                throw new Exception(string.Format(Translations.CANNOT_RETRIEVE_CONTROL_BASE_X_OF_TYPE_Y, controlId, typeof(T)));
            }
            return result;
        }

        protected IControlContainer GetGroupButton(BackstageGroupButton backstageGroupButton)
        {
            // For example, a button with id "GroupBtnMasterSlides" gives the group id
            // "GroupBtnMasterSlides.group"; the label delegate, helper text and insert position
            // come from the wrapper.
            IControlContainer iControlContainer = InitializeProperties(new BackstageGroup
            {
                Id = backstageGroupButton.BackstageButton.Id + ".group",
                GetLabel = backstageGroupButton.GetLabel,
                HelperText = backstageGroupButton.HelperText,
                InsertBeforeMso = backstageGroupButton.InsertBeforeMso
            });

            // A new primary item for each group: the one stored in the table is shared by every
            // lookup, so adding the button to it would add it once more on each call.
            BackstagePrimaryItem control = InitializeProperties(new BackstagePrimaryItem());

            control.AddChildren(backstageGroupButton.BackstageButton);
            iControlContainer.AddChildren(control);
            return iControlContainer;
        }
    }
}
