/*
 * Designer subclass that pulls each of the nine services its base takes from the given provider by
 * interface type, then passes an empty string as the last argument. It adds no state or behaviour
 * of its own, so the preview shows whatever the base builds from those services.
 */
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Messages;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes.Agenda;

namespace SydaRel.ViewModels.DesignTime.ContextualShapes.Agenda
{
    class DesignTimeAgendaDesignerContextualTagShapeViewModel : AgendaDesignerContextualTagShapeViewModel
    {
        /// <summary>
        /// Arguments are positional, so this list must follow the base constructor's parameter
        /// order. Adding or reordering base parameters means updating these calls.
        /// </summary>
        public DesignTimeAgendaDesignerContextualTagShapeViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider.GetService<IOfficeColorProvider>(), serviceProvider.GetService<IShapeHelper>(), serviceProvider.GetService<IMessenger>(), serviceProvider.GetService<IOfficeUndoService>(), serviceProvider.GetService<IAgendaHelper>(), serviceProvider.GetService<IAgendaDesignerUpdaterProvider>(), serviceProvider.GetService<INotificationManager>(), serviceProvider.GetService<IOfficeColorManager>(), serviceProvider.GetService<ITaskPaneManagerService>(), string.Empty)
        {
        }
    }
}
