/*
 * Builds the Excel–PowerPoint link manager task pane view model by looking up each of its ten
 * dependencies in the given service provider and passing them to the constructor.
 */
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.Links
{
    internal static class TaskPaneExcelPptLinkManagerViewModelFactory
    {
        internal static TaskPaneExcelPptLinkManagerViewModel Create(IPuServiceProvider serviceProvider)
        {
            // Services are looked up anew on each call, so whether instances are shared depends on
            // how the provider registers them, and the argument order must match the constructor's
            // parameters.
            return new TaskPaneExcelPptLinkManagerViewModel(
            serviceProvider.GetService<IOfficeUndoService>(),
            serviceProvider.GetService<IPptApplicationProvider>(),
            serviceProvider.GetService<INotificationManager>(),
            serviceProvider.GetService<IExcelPptLinkHelper>(),
            serviceProvider.GetService<IExcelPptLinkManagerFactory>(),
            serviceProvider.GetService<IExcelPptLinkerModelListBuilder>(),
            serviceProvider.GetService<IPresentationHelper>(),
            serviceProvider.GetService<IExcelPptLinkerFilter>(),
            serviceProvider.GetService<ITaskPaneManagerService>(),
            serviceProvider.GetService<IPuDialogService>());
        }
    }
}
