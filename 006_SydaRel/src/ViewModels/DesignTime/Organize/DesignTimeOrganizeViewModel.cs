/*
 * Builds the organize view model for the designer from services resolved through the given
 * provider. It then presets a 3 by 3 grid with spacing 15 on both axes.
 */
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;
using SydaRel.Model.Organize;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Organize;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.DesignTime.Organize
{
    class DesignTimeOrganizeViewModel : OrganizeViewModel
    {
        public DesignTimeOrganizeViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider.GetService<IUserSettingsManagerPpt>(), serviceProvider.GetService<IPptApplication>(), serviceProvider.GetService<ISlideHelper>(), serviceProvider.GetService<IOrganizeManager>())
        {
            RowsQuantity = ColumnsQuantity = 3;
            RowsSpacing = ColumnsSpacing = 15;
        }

        /// <summary>
        /// 960 by 540 is a 16:9 size.
        /// </summary>
        public override float SlideWidth => 960;

        public override float SlideHeight => 540;
    }
}
