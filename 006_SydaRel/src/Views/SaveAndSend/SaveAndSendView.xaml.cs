/*
 * Shows the save and send window for PowerPoint slides. The save and send services are resolved
 * from the provider and passed into the view model. The constructor then picks which slide-scope
 * option starts checked, sets DataContext, and supplies a Close delegate if the view model lacks
 * one.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Services;
using SydaRel.ViewModels.SaveAndSend;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System.Windows;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.SaveAndSend
{
    public partial class SaveAndSendView : BaseWindow
    {
        public SaveAndSendView(IPuServiceProvider serviceProvider, bool isSelectedSlideSelectionForced)
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("contact_us_100x100.png");
            SaveAndSendViewModel viewModel = new SaveAndSendViewModel(
                serviceProvider.GetService<SydaRel.Model.SaveAndSend.ISaveService>(),
                serviceProvider.GetService<SydaRel.Model.SaveAndSend.ISendService>());

            // The selection is read only once, at construction. For example, one selected slide
            // with isSelectedSlideSelectionForced false starts on all slides. Two selected slides,
            // or the forced flag, start on the selected slides.
            if(serviceProvider.GetService<IPptApplicationProvider>().PptApplication.ActiveWindow2.Selection.SlideRange.Count > 1 ||
                isSelectedSlideSelectionForced)
            {
                viewModel.IsSelectedSlideSelectionChecked = true;
            }
            else
            {
                viewModel.IsAllSlideSelectionChecked = true;
            }
            
            DataContext = viewModel;
            // An existing Close delegate is left in place; only a null one is set to this window's
            // Close.
            if (viewModel.Close == null)
            {
                viewModel.Close = Close;
            }
        }

        protected override string PuTitle => Translations.SAVE_SEND;

        protected override string HelpLink => ZaltaVan.Model.Actions.HelpLinksHelper.GetCompleteHelpLink("80001021634-save-send-slides");
    }
}
