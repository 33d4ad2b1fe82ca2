/*
 * Drives a dialog that inserts either stamps or progress tools into a PowerPoint presentation,
 * depending on which of its two tabs is selected. The constructor picks the starting tab from the
 * requested tool type and builds one child view model per tab, handing each only the services it
 * uses. When OK runs, the command checks the tab flags and delegates the insertion to the matching
 * child view model. It then closes the dialog in every case.
 */
using System.Windows.Input;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Tools;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.Tools
{
    /// <summary>
    /// Serves as the view model for the whole dialog and exposes the OK command through
    /// IOkCancelCommand.
    /// </summary>
    internal class InsertToolsViewModel : MainViewModel, IOkCancelCommand
    {
        private ManageStampsViewModel _manageStampsViewModel;
        private ManageProgressToolsViewModel _manageProgressToolsViewModel;
        /// <summary>
        /// The two tab flags are separate fields, so nothing here keeps them mutually exclusive;
        /// the OK command resolves the case where both are true.
        /// </summary>
        private bool _isStampsTabSelected;
        private bool _isProgressToolsTabSelected;
        private ICommand _okCommand;

        internal InsertToolsViewModel(
            InsertToolType insertToolType,
            IUserSettingsManagerPpt userSettingsPpt,
            IOfficeUndoService undoService,
            IPptApplication pptApplication,
            IOfficeColorManager colorManager,
            IOfficeColorProvider colorProvider,
            INotificationManager notificationManager,
            ISlideHelper slideHelper,
            IShapeHelper shapeHelper,
            IFromSlideToSlideHelper fromSlideToSlideHelper
        )
        {
            // Only one flag is set here, so a fresh instance starts with exactly one tab selected.
            switch (insertToolType)
            {
                case InsertToolType.Stamps:
                    IsStampsTabSelected = true;
                    break;
                case InsertToolType.ProgressTool:
                    IsProgressToolsTabSelected = true;
                    break;
                // Any other tool type falls back to the stamps tab.
                default:
                    IsStampsTabSelected = true;
                    break;
            }

            // Stamps get the color manager, the application and user settings; progress tools get
            // the color provider and shape helper instead.
            ManageStampsViewModel = new ManageStampsViewModel(
                userSettingsPpt, 
                colorManager,
                pptApplication, 
                undoService,
                notificationManager,
                slideHelper, 
                fromSlideToSlideHelper
                );

            ManageProgressToolsViewModel = new ManageProgressToolsViewModel(
                undoService,
                colorProvider,
                notificationManager,
                slideHelper,
                shapeHelper
           );
        }

        public ManageStampsViewModel ManageStampsViewModel
        {
            get => _manageStampsViewModel;
            set => SetProperty(ref _manageStampsViewModel, value);
        }

        public ManageProgressToolsViewModel ManageProgressToolsViewModel
        {
            get => _manageProgressToolsViewModel;
            set => SetProperty(ref _manageProgressToolsViewModel, value);
        }

        public bool IsStampsTabSelected
        {
            get => _isStampsTabSelected;
            set => SetProperty(ref _isStampsTabSelected, value);
        }

        public bool IsProgressToolsTabSelected
        {
            get => _isProgressToolsTabSelected;
            set => SetProperty(ref _isProgressToolsTabSelected, value);
        }

        /// <summary>
        /// OK is always enabled, even when neither tab flag is set.
        /// </summary>
        public bool CanExecute => true;
        /// <summary>
        /// The command is created on first access and cached in _okCommand, so later reads return
        /// the same instance.
        /// </summary>
        public ICommand OkCommand => _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                               {
                                                   // Stamps are checked first, so if both flags are
                                                   // true only stamps are inserted.
                                                   if (IsStampsTabSelected)
                                                       ManageStampsViewModel.ManageStamps();
                                                   else if (IsProgressToolsTabSelected)
                                                   {
                                                       ManageProgressToolsViewModel.ManageProgressTools();
                                                       // Usage is counted only for progress tools, once per
                                                       // OK, and only after ManageProgressTools returns
                                                       // normally.
                                                       FeatureUsageHelper.Update("PPT.PROGRESS_TOOLS.INSERT", 1);
                                                   }

                                                   // Reached even when neither flag is set, so OK then
                                                   // closes without inserting anything.
                                                   Close();
                                               }));
    }
}
