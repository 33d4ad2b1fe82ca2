/*
 * Builds the backstage controls on the first lookup and keeps them in a list of dictionaries keyed
 * by id. The first dictionary holds the backstage object and the PowerUser tab, and whatever
 * InitializeDictionaries adds comes after it; by default that is
 * BackstageExpanderConstantsBuilder, fed the file templates manager. Subclasses supply only
 * GetMsoTabHomeId, which sets where the tab goes and seeds the expander constants. A lookup
 * searches the dictionaries in the order they were added and returns the first hit.
 */
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Versions.Office;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage
{
    public abstract class BackstageControlsBuilder : CustomUiControlsBuilder
    {
        private readonly IFileTemplatesManager _fileTemplatesManager;

        #region Fields
        private const string BACKSTAGE_ON_SHOW = "BackstageOnShow";
        private const string BACKSTAGE_ON_HIDE = "BackstageOnHide";
        internal const string POWERUSER_TAB_KEYTIP = "PU";
        #endregion

        #region Constructor
        protected BackstageControlsBuilder(IFileTemplatesManager fileTemplatesManager)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }
        #endregion

        #region Override methods
        /// <summary>
        /// Stays null until the first GetControlBase call, and that null is what triggers the
        /// one-time fill, so assigning it earlier skips initialization.
        /// </summary>
        public override List<Dictionary<string, ControlBase>> Dictionaries { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Each read builds a new object, but callers only ever get the instance stored once in the
        /// general dictionary.
        /// </summary>
        protected BackstageObject Backstage
        {
            get
            {
                return new BackstageObject
                {
                    OnShow = A.G.V(93149),
                    OnHide = A.G.V(93180)
                };
            }
        }

        /// <summary>
        /// Both column widths are pinned to 325, so the first column has a fixed width.
        /// </summary>
        protected BackstageTab PowerUserTab
        {
            get
            {
                return new BackstageTab
                {
                    Id = A.G.V(93211),
                    GetLabel = () => PuTranslations.Properties.Translations.POWER_USER,
                    Keytip = A.G.V(93260),
                    Title = PuTranslations.Properties.Translations.POWER_USER,
                    // De tab die op dezelfde plaats getoond zal worden als deze tab
                    InsertAfterMso = GetMsoTabHomeId(),
                    FirstColumnMinWidth = 325,
                    FirstColumnMaxWidth = 325
                };
            }
        }
        #endregion

        #region Methods
        public override ControlBase GetControlBase(string controlId)
        {
            if (Dictionaries == null)
            {
                Dictionaries = new List<Dictionary<string, ControlBase>>();

                // The general entries go in first, so on a duplicate key they shadow anything
                // InitializeDictionaries adds.
                InitializeGeneral();
                InitializeDictionaries();
            }

            return GetControlBaseInDictionaries(controlId);
        }

        protected abstract string GetMsoTabHomeId();

        protected virtual void InitializeDictionaries()
        {
            var constantsCreator = new BackstageExpanderConstantsBuilder(GetMsoTabHomeId());
            constantsCreator.BuildBackstageConstants(Dictionaries, 
                _fileTemplatesManager);
        }
        /// <summary>
        /// Returns null when no dictionary has the id; a null id makes TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        private ControlBase GetControlBaseInDictionaries(string controlId)
        {
            foreach (var dict in Dictionaries)
            {
                ControlBase result;
                dict.TryGetValue(controlId, out result);

                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        protected void InitializeGeneral()
        {
            // The PowerUser tab is stored under the same string it uses as its Id.
            var dictBackstage = new Dictionary<string, ControlBase>
                                       {
                                            { A.G.V(80722), Backstage },
            /* PowerUser Tab */
                                            { A.G.V(93211), PowerUserTab },
                                       };

            Dictionaries.Add(dictBackstage);
        }
        #endregion
    }
}
