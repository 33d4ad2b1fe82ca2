/*
 * Forwards each contextual-shape query and display call, with its arguments unchanged, to one
 * manager built in the constructor. The class adds no logic of its own, and PowerPoint Shape and
 * ShapeRange objects pass straight through.
 */
using System.Windows;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;

namespace SydaRel.Model.Services
{
    internal class ContextualShapesManagerServicePpt : IContextualShapesManagerService
    {
        private readonly IContextualShapesManager _contextualShapesManager;

        /// <summary>
        /// The factory is called once with the service provider, and every method below shares the
        /// manager it returns.
        /// </summary>
        public ContextualShapesManagerServicePpt(IPuServiceProvider serviceProviderPpt, IContextualShapesManagerFactory managerFactory)
        {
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

        /// <summary>
        /// Returns nothing, so whether a shape was shown is not reported to the caller.
        /// </summary>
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
    }
}
