/*
 * Resolves the four services the base needs from the given provider by interface type. It then
 * sets sample values: text to format, bold unchanged, italic applied, underline removed, and a hex
 * colour string.
 */
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Clean;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using SydaRel.ViewModels.Clean.SelectiveFormatting;

namespace SydaRel.ViewModels.DesignTime.Clean
{
    class DesignTimeSelectiveFormattingViewModel : SelectiveFormattingViewModel
    {
        public DesignTimeSelectiveFormattingViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider.GetService<IOfficeColorManager>(), serviceProvider.GetService<IOfficeColorProvider>(), serviceProvider.GetService<INotificationManager>(), serviceProvider.GetService<IAllSlideCheckerHelper>())
        {
            TextToFormat = "No specific text";
            BoldNoChangeIsChecked = true;
            ItalicApplyIsChecked = true;
            UnderlineRemoveIsChecked = true;
            NewHexaColor = "#FF0000";
        } 
    }
}
