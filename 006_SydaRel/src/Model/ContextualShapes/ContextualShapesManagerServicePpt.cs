/*
 * Adapts the PowerPoint contextual-shape manager to IContextualShapesManagerService. The
 * constructor asks the factory for one manager built from the given service provider, and every
 * public method forwards its arguments and result to that manager unchanged, with no checks or
 * error handling of its own.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.ContextualShapes
{
    internal class ContextualShapesManagerServicePpt : IContextualShapesManagerService
    {
        /// <summary>
        /// Created once per service instance, so every forwarded call shares the same manager and
        /// the registry it received at construction.
        /// </summary>
        private readonly IContextualShapesManager _contextualShapesManager;

        public ContextualShapesManagerServicePpt(
            IPuServiceProvider serviceProviderPpt,
            IContextualShapesManagerFactory managerFactory)
        {
            // Built eagerly: anything the factory resolves must already be registered in the
            // provider when this service is constructed.
            _contextualShapesManager = managerFactory.Create(serviceProviderPpt);
        }

        public bool HasShapeIcon()
        {
            return _contextualShapesManager.HasShapeIcon();
        }

        public bool IsAnyContextualShape()
        {
            return _contextualShapesManager.IsAnyContextualShape();
        }

        public bool IsMap()
        {
            return _contextualShapesManager.IsMap();
        }

        public void TryShowContextualTagShape(string tagValue, Shape shape)
        {
            _contextualShapesManager.TryShowContextualTagShape(tagValue, shape);
        }

        public void TryShowContextualMultipleShape(ShapeRange selectedShapeRange)
        {
            _contextualShapesManager.TryShowContextualMultipleShape(selectedShapeRange);
        }

        public void TryTagContextualShape()
        {
            _contextualShapesManager.TryTagContextualShape();
        }

        public void UnregisterActiveInstance(int id)
        {
            _contextualShapesManager.UnregisterActiveInstance(id);
        }

        public void TryUpdateActiveInstance(int oldId, int newId)
        {
            _contextualShapesManager.TryUpdateActiveInstance(oldId, newId);
        }
    }
}
