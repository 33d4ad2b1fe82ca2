/*
 * Builds the language manager window. The window icon is the flag image of the first chosen
 * language, and the window binds to a new view model that shares the same settings and language
 * service.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Languages;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Controls;
using ZaltaVan.Model.Resources;

namespace SydaRel.Views.Languages
{
    /// <summary>
    /// Interaction logic for LanguageManagerView.xaml
    /// </summary>
    public partial class LanguageManagerView
    {
        #region Constructors

        internal LanguageManagerView(ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
        {
            InitializeComponent();

            // Assumes at least one chosen language: index 0 on an empty result throws here, before
            // the view model exists.
            Icon = ResourcesManager.GetImageSource($"PuCommon.Resources.Images.Flags.{pptLanguageService.GetChosenLanguages(userSettingsPpt)[0].LargeImageFileName}");

            var viewModel = new LanguageManagerViewModel(customUiUpdater, userSettingsPpt, pptLanguageService);

            DataContext = viewModel;
            // The window's Close is attached only if the view model has no close action yet.
            viewModel.Close ??= Close;
        }

        #endregion

        #region Properties and indexers

        protected override string PuTitle => PuTranslations.Properties.Translations.MY_LANGUAGES;

        protected override string HelpLink => ZaltaVan.Model.Actions.HelpLinksHelper.GetCompleteHelpLink("80001023260-language");

        #endregion
    }
    /// <summary>
    /// A non-generic subclass, since XAML cannot name a generic type directly.
    /// </summary>
    public class LanguageManagerViewModelBindingProxy : BindingProxy<LanguageManagerViewModel> { }
}
