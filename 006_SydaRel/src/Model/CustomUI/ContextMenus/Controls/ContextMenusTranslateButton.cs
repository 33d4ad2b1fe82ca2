/*
 * Defines a context-menu button for one translation language. Each callback asks the language
 * service again every time it runs instead of caching, so visibility, label and flag image follow
 * the user's current settings.
 */
using System.Linq;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Contracts;

namespace SydaRel.Model.CustomUI.ContextMenus.Controls
{
    internal class ContextMenusTranslateButton : ContextMenuButton
    {
        public ContextMenusTranslateButton(string id, PptLanguage language,
            IPuAction action, IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
        {
            // Only action is validated here; the other arguments are used only inside the
            // callbacks.
            PuContract.RequiresNotNull(PuContract.CheckParam(action, "action"));

            Id = id;
            ExecuteAction = () => action.Execute(null);
            // Languages are matched by Id, not by object identity. The button shows only while
            // that Id is among the user's chosen languages.
            GetVisible = () =>
                pptLanguageService
                .GetChosenLanguages(userSettingsPpt)
                .FindIndex(l => l.Id == language.Id) != -1;
            // First throws if the ordered list lacks this Id, so the language must be present
            // there whenever the label or image is requested.
            GetLabel = () => pptLanguageService.GetOrderedLanguages(userSettingsPpt)
                .First(l => l.Id == language.Id).Description;
            GetImage = () =>
            {
                var selLang = pptLanguageService.GetOrderedLanguages(userSettingsPpt)
                    .First(l => l.Id == language.Id);
                // Builds an embedded-resource name under the Flags folder, e.g. SmallImageFileName
                // "en.png" gives PuCommon.Resources.Images.Flags.en.png.
                return $"PuCommon.Resources.Images.Flags.{selLang.SmallImageFileName}";
            };
            GetEnabled = () => true;
        }
    }
}
