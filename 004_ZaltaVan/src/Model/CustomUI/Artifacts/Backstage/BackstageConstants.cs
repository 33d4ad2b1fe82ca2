/*
 * Builds Backstage control descriptions, looks them up by id and caches them, with a factory that
 * picks one of two variants by Office version. The first GetControlBase call creates the
 * Dictionaries list. It adds a general dictionary holding the Backstage root and the PowerUserTab,
 * then hands the list to BackstageExpanderConstantsBuilder, which adds its own entries using the
 * file templates manager. Later lookups scan the cached dictionaries in order and return the first
 * non-null match. The two variants differ only in the built-in tab id that the custom tab is
 * inserted after, and that id is also passed to the builder.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.Enums;
using PuTranslations.Properties;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Settings;
using PuCommon.Model.Contracts;
using PuCommon.Model.Enums;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage
{
    public abstract class BackstageConstants : CustomUiConstants
    {
        /// <summary>
        /// Set once by the constructor and used only when InitializeDictionaries runs; the factory
        /// validates it before any subclass is built.
        /// </summary>
        private readonly IFileTemplatesManager _fileTemplatesManager;

        // Use the Dictionaries property as cache, otherwise each time the whole structure
        // has to be created for creating contextMenus customUI string and generating missing language master id
        public override List<Dictionary<string, ControlBase>> Dictionaries { get; set; }

        private const string BACKSTAGE_ON_SHOW = "BackstageOnShow";
        internal const string POWERUSER_TAB_KEYTIP = "PU";

        /// <summary>
        /// Ids of the expander tab and its first column, as BackstageExpanderCreator looks them up.
        /// </summary>
        internal const string POWERUSER_MENU_TAB_ID = "tabFileCustom";
        internal const string POWER_USER_FIRST_COLUMN_ID = "column1Custom";
        internal const string POWER_USER_FIRST_COLUMN_GROUP_ID = "group2Custom";
        internal const string POWER_USER_FIRST_COLUMN_TOP_ITEMS_ID = "backstageTopItemsCustom";
        internal const string POWER_USER_FIRST_COLUMN_BOTTOM_ITEMS_ID = "backstageBottomItemsCustom";

        /// <summary>
        /// Prefixes of the spacer controls; each spacer adds a new Guid to keep its id unique.
        /// </summary>
        internal const string BACKSTAGE_GROUP_BOX_MARGIN = "marginLabel";
        internal const string BACKSTAGE_VERTICAL_ALIGN_IMAGE = "verticalAlignImage";

        /// <summary>
        /// Builds the cache lazily on first use. Because the general dictionary is added before the
        /// builder's, a general entry wins over a builder entry with the same id. Setting
        /// Dictionaries back to null through its public setter forces a full rebuild on the next
        /// call.
        /// </summary>
        public override ControlBase GetControlBase(string controlId)
        {
            if (Dictionaries == null)
            {
                // The list must exist before the two initializers run, since both of them add to
                // it.
                Dictionaries = new List<Dictionary<string, ControlBase>>();
                InitializeGeneral();
                InitializeDictionaries();
            }

            return GetControlBaseInDictionaries(controlId);
        }

        protected BackstageConstants(IFileTemplatesManager fileTemplatesManager)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }

        /// <summary>
        /// Returns the built-in tab id that PowerUserTab is inserted after; the expander builder
        /// receives the same id.
        /// </summary>
        protected abstract string GetMsoTabHomeId();

        protected virtual void InitializeDictionaries()
        {
            // Passes the shared list so the builder can add its dictionaries into the same cache
            // that GetControlBaseInDictionaries scans.
            new BackstageExpanderConstantsBuilder(GetMsoTabHomeId()).BuildBackstageConstants(Dictionaries, _fileTemplatesManager);
        }

        /// <summary>
        /// Linear scan in insertion order. Returns null when no dictionary holds a non-null control
        /// for the id.
        /// </summary>
        private ControlBase GetControlBaseInDictionaries(string controlId)
        {
            foreach (var dictionary in Dictionaries)
            {
                ControlBase controlBase;
                // On a miss TryGetValue leaves controlBase null, so the null check treats a
                // missing key and a stored null alike and moves on to the next dictionary.
                var gotValue = dictionary.TryGetValue(controlId, out controlBase);
                if (controlBase != null)
                    return controlBase;
            }

            return null;
        }

        protected void InitializeGeneral()
        {
            var DictGeneral = new Dictionary<string, ControlBase>
                                      {
                                          {"Backstage", Backstage},
                                          {"PowerUserTab", PowerUserTab}
                                      };
            Dictionaries.Add(DictGeneral);
        }

        /// <summary>
        /// Each get builds a new object, so the cache keeps whichever instance InitializeGeneral
        /// captured.
        /// </summary>
        protected BackstageObject Backstage
        {
            get { return InitializeProperties(new BackstageObject() { OnShow = BACKSTAGE_ON_SHOW }); }
        }

        protected BackstageTab PowerUserTab
        {
            get
            {
                // The first column's min and max width are both 325, which fixes its width.
                var powerUserTab = InitializeProperties(new BackstageTab()
                {
                    Id = "PowerUserTab",
                    GetLabel = () => Translations.POWER_USER,
                    Keytip = POWERUSER_TAB_KEYTIP,
                    Title = Translations.POWER_USER,
                    InsertAfterMso = GetMsoTabHomeId(),
                    FirstColumnMinWidth = 325,
                    FirstColumnMaxWidth = 325
                });

                return powerUserTab;
            }
        }
    }



    public static class BackstageConstantsFactory
    {
        /// <summary>
        /// Enum order decides the variant: any value above VersionExcel2007 gets
        /// Office2016BackstageConstants, while VersionExcel2007 itself and anything below it get
        /// LegacyBackstageConstants.
        /// </summary>
        public static BackstageConstants CreateBackstageConstants(IFileTemplatesManager fileTemplatesManager, OfficeVersionType officeVersionType)
        {
            // Validates the fileTemplatesManager argument before any instance is built.
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, "fileTemplatesManager"));
 
            if (officeVersionType > OfficeVersionType.VersionExcel2007)
            {
                return new Office2016BackstageConstants(fileTemplatesManager);
            }
            return new LegacyBackstageConstants(fileTemplatesManager);
        }
    }

    internal class LegacyBackstageConstants : BackstageConstants
    {
        /// <summary>
        /// The legacy variant places the custom tab after "TabInfo".
        /// </summary>
        public const string OLD_PLACE_TAB_HOME = "TabInfo";

        public LegacyBackstageConstants(IFileTemplatesManager fileTemplatesManager) : base(fileTemplatesManager)
        {
        }

        protected override string GetMsoTabHomeId()
        {
            return OLD_PLACE_TAB_HOME;
        }
    }

    internal class Office2016BackstageConstants : BackstageConstants
    {
        /// <summary>
        /// The newer variant places the custom tab after "PlaceTabHome".
        /// </summary>
        public const string PLACE_TAB_HOME = "PlaceTabHome";

        public Office2016BackstageConstants(IFileTemplatesManager fileTemplatesManager) : base(fileTemplatesManager)
        {
        }

        protected override string GetMsoTabHomeId()
        {
            return PLACE_TAB_HOME;
        }
    }
}
