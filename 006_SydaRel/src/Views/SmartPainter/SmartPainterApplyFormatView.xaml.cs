/*
 * Opens the window for applying a copied format. Its view model gets the copy-format information
 * from the smart painter service, plus undo, colour, notification and slide helper services and
 * the PowerPoint application from the provider. It is initialized, set as DataContext, and given
 * this window's Close if it has no Close delegate yet.
 */
using System.Windows;
using ZaltaVan.Model.Services;
using SydaRel.Model.Helpers;
using SydaRel.Model.SmartPainter;
using SydaRel.ViewModels.SmartPainter;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.SmartPainter
{
    public partial class SmartPainterApplyFormatView : BaseWindow
    {
        public SmartPainterApplyFormatView(IPptSmartPainterService pptSmartPainterService, IPuServiceProvider serviceProvider)
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("paste_apply_style_100x100.png");
            // The copy-format information is fetched once, when the window is built. This window
            // does not ask the service for it again later.
            SmartPainterApplyFormatViewModel viewModel = new SmartPainterApplyFormatViewModel(pptSmartPainterService.GetCopyFormatInformation(), 
                serviceProvider.GetService<IOfficeUndoService>(), serviceProvider.GetService<IPptApplicationProvider>().PptApplication, 
                serviceProvider.GetService<IOfficeColorManager>(), serviceProvider.GetService<PuCommon.Model.Notifications.INotificationManager>(),
                serviceProvider.GetService<SydaRel.Model.COM.ISlideHelper>(), serviceProvider.GetService<IFromSlideToSlideHelper>(),
                serviceProvider.GetService<IAllSlideCheckerHelper>());
            // Initialize is called before DataContext is assigned, so the bindings attach to a
            // prepared view model.
            viewModel.Initialize();
            DataContext = viewModel;
            // Only a null Close is replaced; a delegate the view model set itself stays.
            if (viewModel.Close == null)
            {
                viewModel.Close = Close;
            }
        }

        protected override string PuTitle => Translations.SMART_PAINTER_APPLY_FORMAT;

        protected override string HelpLink => ZaltaVan.Model.Actions.HelpLinksHelper.GetCompleteHelpLink("80001022701");
    }
}
