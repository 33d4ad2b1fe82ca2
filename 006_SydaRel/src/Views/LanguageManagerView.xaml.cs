/*
 * Language manager window: the constructor builds the XAML, sets the icon from the flag image of
 * the first chosen language, and binds a view model built from the same UI updater, settings and
 * language service. Indexing the chosen languages at zero needs at least one chosen language. The
 * proxy subclass gives XAML a concrete BindingProxy type over this view model.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Controls;
using ZaltaVan.Model.Resources;
using SydaRel.ViewModels.Languages;

namespace SydaRel.Views
{
    public partial class LanguageManagerView
    {
        protected override string PuTitle => PuTranslations.Properties.Translations.MY_LANGUAGES;
        protected override string HelpLink => "https://help.example/support/solutions/articles/80001023260-language";

        internal LanguageManagerView(ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt,
            IPptLanguageService pptLanguageService)
        {
            InitializeComponent();

            // ReSharper disable once PossibleNullReferenceException
            Icon = ResourcesManager.GetImageSource("PuCommon.Resources.Images.Flags." + pptLanguageService.GetChosenLanguages(userSettingsPpt)[0].LargeImageFileName);

            var viewModel = new LanguageManagerViewModel(customUiUpdater, userSettingsPpt, pptLanguageService);
            DataContext = viewModel;
            // ReSharper disable once RedundantDelegateCreation
            viewModel.Close = viewModel.Close ?? new System.Action(Close);
        }
    }

    public class LanguageManagerViewModelBindingProxy : BindingProxy<LanguageManagerViewModel>
    {
    }
}
