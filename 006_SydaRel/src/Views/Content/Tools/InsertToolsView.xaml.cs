/*
 * Builds the stamps and progress tools window. The constructor resolves every service the view
 * model needs from the provider, binds the view model, and gives it a way to close the window.
 */
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Tools;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Tools;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;

namespace SydaRel.Views.Content.Tools
{
    /// <summary>
    /// The stamps and progress tools dialog (SlideHelper.ManageTools), opened on the tab of the
    /// tool asked for; its view model takes the services from the add-in's provider.
    /// </summary>
    public partial class InsertToolsView : BaseWindow
    {
        internal InsertToolsView(InsertToolType insertToolType, IPuServiceProvider serviceProvider)
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("stamp_40x40.png");
            // The PowerPoint application is read from its provider once here, so the view model
            // keeps the instance that was current at construction.
            var viewModel = new InsertToolsViewModel(insertToolType,
                serviceProvider.GetService<IUserSettingsManagerPpt>(),
                serviceProvider.GetService<IOfficeUndoService>(),
                serviceProvider.GetService<IPptApplicationProvider>().PptApplication,
                serviceProvider.GetService<IOfficeColorManager>(),
                serviceProvider.GetService<IOfficeColorProvider>(),
                serviceProvider.GetService<INotificationManager>(),
                serviceProvider.GetService<ISlideHelper>(),
                serviceProvider.GetService<IShapeHelper>(),
                serviceProvider.GetService<IFromSlideToSlideHelper>());
            DataContext = viewModel;
            // A Close delegate the view model already holds is kept. Only when it has none does
            // the view model get this window's Close, which lets its commands shut the dialog.
            if (viewModel.Close == null)
            {
                viewModel.Close = Close;
            }
        }

        protected override string PuTitle => Translations.STAMPS_AND_PROGRESS_TOOLS_PROPER_CASE;

        /// <summary>
        /// The help page key is passed as it stands to GetCompleteHelpLink, which builds the full
        /// link from it.
        /// </summary>
        protected override string HelpLink => ZaltaVan.Model.Actions.HelpLinksHelper.GetCompleteHelpLink("80001022846-stamps");
    }
}
