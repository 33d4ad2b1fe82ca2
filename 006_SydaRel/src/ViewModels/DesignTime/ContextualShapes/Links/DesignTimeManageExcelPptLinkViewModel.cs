/*
 * Designer subclass of ManageExcelPptLinkViewModel. It resolves each of the ten services its base
 * constructor takes from the given provider and adds no state or behaviour of its own.
 */
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model;
using SydaRel.Model.Actions;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using SydaRel.Views.Links;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;
using PuCommon.Model.Pattern;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.License;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using System.Threading;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes.Links;

namespace SydaRel.ViewModels.DesignTime.ContextualShapes.Links
{
    class DesignTimeManageExcelPptLinkViewModel : ManageExcelPptLinkViewModel
    {
        /// <summary>
        /// Every service is looked up on the same provider, by interface type. Arguments are
        /// positional, so this list must follow the base's parameter order. A new base parameter
        /// needs one more GetService call here in the matching place.
        /// </summary>
        public DesignTimeManageExcelPptLinkViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider.GetService<IOfficeColorProvider>(), serviceProvider.GetService<IShapeHelper>(), serviceProvider.GetService<IPuActionRegister>(), serviceProvider.GetService<IPptApplication>(), serviceProvider.GetService<IUserSettingsManagerPu>(), serviceProvider.GetService<INotificationManager>(), serviceProvider.GetService<IExcelPptLinkHelper>(), serviceProvider.GetService<IExcelPptLinkerFilter>(), serviceProvider.GetService<IExcelPptLinksActionService>(), serviceProvider.GetService<ITaskPaneManagerService>())
        {
        }
    }
}
