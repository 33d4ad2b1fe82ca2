/*
 * Builds a ContextualShapesManager by resolving each of its dependencies from the service provider
 * passed in, then hands that provider itself over as the last argument for the Gantt chart
 * actions. A new manager is constructed on every Create call. Whether the services it receives are
 * shared instances depends on how the provider registers them.
 */
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using SydaRel.Model.COM;
using SydaRel.Model.Organize;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.ContextualShapes
{
    internal class PptContextualShapesManagerFactory : IContextualShapesManagerFactory
    {
        public IContextualShapesManager Create(
            IPuServiceProvider serviceProviderPpt)
        {
            // Arguments follow the constructor's parameter order, not its field order, so a new
            // dependency must be inserted at the matching position.
            return new ContextualShapesManager(
                serviceProviderPpt.GetService<IContextualShapesRegistry>(),
                serviceProviderPpt.GetService<IMessenger>(),
                serviceProviderPpt.GetService<IScreenService>(),
                serviceProviderPpt.GetService<IOfficeUndoService>(),
                serviceProviderPpt.GetService<IOfficeColorManager>(),
                serviceProviderPpt.GetService<IOfficeColorProvider>(),
                serviceProviderPpt.GetService<IContextualTagShapeViewModelFactory>(),
                serviceProviderPpt.GetService<INotificationManager>(),
                serviceProviderPpt.GetService<ISlideHelper>(),
                serviceProviderPpt.GetService<IShapeIconManager>(),
                serviceProviderPpt.GetService<IUserSettingsManagerPpt>(),
                serviceProviderPpt.GetService<IOrganizeManager>(),
                serviceProviderPpt);
        }
    }
}
