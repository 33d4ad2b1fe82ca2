/*
 * Builds backstage controls and finds them by string id. On the first GetControlBase call the list
 * of tables is created, filled first with the general entries and then with whatever a subclass
 * adds through InitializeDicts; later calls only search that list in order. Each protected
 * property builds a new control on every read, but the tables keep the instances made during
 * setup, so each lookup of an id returns that same shared object.
 */
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Artefacts.Backstage.Properties;
using ZaltaVan.Model.Managers;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage
{
    public abstract class BackstageConstants : CustomUiConstants
    {
        protected abstract void InitializeDicts();
        public override List<Dictionary<string, ControlBase>> Dicts { get; set; }

        public override ControlBase GetControlBase(string controlId)
        {
            // Setup runs only while Dicts is null, and the list must exist before
            // InitializeGeneral, which adds to it, or that call would throw.
            if (Dicts == null)
            {
                Dicts = new List<Dictionary<string, ControlBase>>();
                // The general table goes in first, so if a subclass only appends, an id present in
                // both resolves to the general control.
                InitializeGeneral();
                InitializeDicts();
            }

            return GetControlBaseInDicts(controlId);

        }

        /// <summary>
        /// Returns the value from the first table holding the id; an id stored with a null value
        /// counts as absent and the search moves on, and an unknown id gives null.
        /// </summary>
        private ControlBase GetControlBaseInDicts(string controlId)
        {
            foreach (var dict in Dicts)
            {
                ControlBase controlBase;
                dict.TryGetValue(controlId, out controlBase);
                if (controlBase != null)
                {
                    return controlBase;
                }
            }
            return null;
        }

        protected const string BACKSTAGE_DEFAULT_ACTION_BUTTON = "OnButtonClicked";
        /// <summary>
        /// InitializeGeneral replaces this empty table before anything adds it to Dicts, so the
        /// initial instance is never searched.
        /// </summary>
        protected Dictionary<string, ControlBase> DictGeneral = new Dictionary<string, ControlBase>();

        protected void InitializeGeneral()
        {
            // Each property getter runs once here, so the table keeps one instance per id for as
            // long as Dicts lives; for example, GetControlBase("backstage") returns the
            // BackstageObject built at this point, not a new one.
            DictGeneral = new Dictionary<string, ControlBase>
            {
                {BackstageConstantsIds.Backstage, Backstage},
                {BackstageConstantsIds.SecondColumn, SecondColumn},
                {BackstageConstantsIds.PlaceTabHome, PlaceTabHome},
                {BackstageConstantsIds.FirstColumnMasterSlides, FirstColumnMasterSlides},
                {BackstageConstantsIds.PrimaryItemMasterSlides, PrimaryItemMasterSlides},
                {BackstageConstantsIds.GroupBtnMasterSlides, GroupBtnMasterSlides},
                {BackstageConstantsIds.BackstageUserSettings, BackstageUserSettings}
            };
            Dicts.Add(DictGeneral);
        }

        protected BackstageObject Backstage
        {
            get
            {
                BackstageObject button =
                    InitializeProperties(new BackstageObject());
                return button;
            }
        }

        protected BackstageSecondColumn SecondColumn
        {
            get
            {
                BackstageSecondColumn children = InitializeProperties(new BackstageSecondColumn());
                return children;
            }
        }

        protected BackstageStraightButton BackstageUserSettings
        {
            get
            {
                // The label is a delegate, so Translations.SETTINGS is read each time the label is
                // requested, not once here.
                BackstageStraightButton initializeProperties = InitializeProperties(new BackstageStraightButton
                {
                    Id = BackstageConstantsIds.BackstageUserSettings,
                    GetLabel = () => Translations.SETTINGS,
                    GetImage = () => "Power_User_Logo.png",
                    Keytip = "OP",
                    OnAction = BackstageConstants.BACKSTAGE_DEFAULT_ACTION_BUTTON,
                    IsDefinitive = true
                });
                return initializeProperties;
            }
        }

        protected BackstageTab PlaceTabHome
        {
            get
            {
                // Label and title use the same translation, but the label is a delegate read on
                // demand while the title is read once, when this getter runs.
                BackstageTab initializeProperties = InitializeProperties(new BackstageTab
                {
                    IsIdMso = true,
                    Id = "PlaceTabHome",
                    GetLabel = () => Translations.POWER_USER,
                    Keytip = "PU",
                    Title = Translations.POWER_USER
                });
                return initializeProperties;
            }
        }

        protected BackstageFirstColumn FirstColumnMasterSlides
        {
            get
            {
                BackstageFirstColumn initializeProperties = InitializeProperties(new BackstageFirstColumn());
                return initializeProperties;
            }
        }

        protected BackstageGroupButton GroupBtnMasterSlides
        {
            get
            {
                // Only the inner button goes through InitializeProperties; the wrapper built below
                // does not.
                BackstageButton backstageButton = InitializeProperties(new BackstageButton
                {
                    Id = BackstageConstantsIds.GroupBtnMasterSlides,
                    GetLabel = () => Translations.MASTER_TEMPLATES,
                    Image = "IMAGE_TO_BE_DEFINED.png",
                    Keytip = "MT",
                    OnAction = BackstageConstants.BACKSTAGE_DEFAULT_ACTION_BUTTON,
                    IsDefinitive = true
                });

                // BackstageCreator.GetGroupButton expands this wrapper into a group whose id is
                // the button id plus ".group", here "GroupBtnMasterSlides.group".
                BackstageGroupButton backstageGroupButton = new BackstageGroupButton
                {
                    GetLabel = () => Translations.MASTER_TEMPLATES,
                    HelperText = Translations.CHOSE_TEMPLATE,
                    BackstageButton = backstageButton,
                    InsertBeforeMso = "GroupReadOnlyCached"
                };
                return backstageGroupButton;
            }
        }

        protected BackstagePrimaryItem PrimaryItemMasterSlides
        {
            get
            {
                BackstagePrimaryItem backstagePrimaryItem =
                    InitializeProperties(new BackstagePrimaryItem());
                return backstagePrimaryItem;
            }
        }
    }
}
