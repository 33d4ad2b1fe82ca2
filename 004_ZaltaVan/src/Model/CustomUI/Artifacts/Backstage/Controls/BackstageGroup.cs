/*
 * Backstage group adding helper text and an insert-before-Mso value, both empty by default. The
 * second constructor passes its localized string through PuContract checks and sets GetLabel to
 * re-read its translation on every call.
 */
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageGroup : Group, ISupportHelperText, ISupportProperty, ISupportInsertBeforeMso
    {
        public string HelperText { get; set; } = string.Empty;

        public string InsertBeforeMso { get; set; } = string.Empty;

        public BackstageGroup()
        {

        }

        public BackstageGroup(TranslationsLocalizedString translationsLocalizedString)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(translationsLocalizedString, nameof(translationsLocalizedString)));

            GetLabel = () => translationsLocalizedString.GetString();
        }
    }
}
