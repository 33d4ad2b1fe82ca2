/*
 * Base for contextual windows tied to one tagged PowerPoint shape. DoInitialize places the window
 * at the shape's absolute position and then asks ViewModelPpt to migrate the shape if needed, so
 * ViewModelPpt must be set before calling it.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.Contextual;
using SydaRel.ViewModels.ContextualShapes;
using Microsoft.Office.Interop.PowerPoint;
using ShapeExtension = SydaRel.Model.Helpers.Extensions.ShapeExtension;

namespace SydaRel.Views.ContextualShapes
{
    public abstract class BaseWindowContextualTagShapePpt : BaseWindowContextualPpt
    {
        protected BaseWindowContextualTagShapePpt(IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        internal BaseWindowContextualTagShapePptViewModel ViewModelPpt
        {
            get { return ViewModel as BaseWindowContextualTagShapePptViewModel; }
            set { ViewModel = value; }
        }

        protected void DoInitialize(Shape shape)
        {
            var tagPosition = ShapeExtension.GetAbsolutePosition(shape);

            InitializePpt(tagPosition);

            ViewModelPpt.PerformMigrationIfNeeded(shape);
        }
    }
}
