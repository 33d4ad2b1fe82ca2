/*
 * Base for view models tied to a single selected group shape, plus static helpers that find which
 * concrete subclass recognises that shape. IsAnyContextualShape and TryTagContextualShape both
 * build one instance of every non-abstract subclass in the assembly by reflection and ask each
 * IsContextualShape. Tagging writes the matching ContextualShapeTag into both the shape's tag and
 * its name, after which IsAnyContextualShape returns false for that shape. Instance helpers read a
 * 0–100 percentage from shape text and rename group items during migration, swallowing any
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.ViewModels.ContextualShapes
{
    abstract class BaseWindowContextualTagShapePptViewModel : BaseWindowContextualPptViewModel
    {
        protected BaseWindowContextualTagShapePptViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }

        public abstract override void Initialize(Shape shape);
        public abstract override void PerformMigrationIfNeeded(Shape shape);

        /// <summary>
        /// A null shape returns -1. Otherwise '%' is stripped and the rest is parsed, so "75%"
        /// gives 75. Unparsable text is replaced by 50. A shape without text keeps -1, falls into
        /// the range check, returns 0 and has "0" written into it.
        /// </summary>
        protected int GetPercentage(Shape shape)
        {
            int value = -1;
            if (shape != null)
            {
                if (shape.HasText())
                {
                    string text = shape.TextFrame.TextRange.Text;
                    text = text.Replace("%", string.Empty);

                    try
                    {
                        value = Convert.ToInt32(text);
                    }
                    catch (FormatException)
                    {
                        value = 50;
                        shape.TextFrame.TextRange.Text = 50.ToString();
                    }

                }

                // Out-of-range values such as 150 or -5 reset to 0, and the shape text is
                // rewritten to match.
                if (value < 0 || value > 100)
                {
                    value = 0;
                    shape.TextFrame.TextRange.Text = value.ToString();
                }

            }

            return value;
        }

        /// <summary>
        /// Renames the group item called oldValue to newValue when it exists. Any exception from
        /// the COM calls is swallowed, so a failed migration never reaches the caller.
        /// </summary>
        protected void PerformMigration(Shape shape, string oldValue, string newValue)
        {
            try
            {
                if (shape.GroupItems.HasSubItem(oldValue))
                {
                    shape.GroupItems[oldValue].Name = newValue;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as PerformMigration, but finds the item through ShapeHelper.GetShape by tag key and
        /// value. A null result leaves every name unchanged.
        /// </summary>
        protected void PerformMigrationWithTag(Shape shape, string oldTagKey, string oldTagValue, string newValue)
        {
            try
            {
                var timelineShape = ShapeHelper.GetShape(shape.GroupItems, oldTagKey, oldTagValue);
                if (timelineShape != null)
                {
                    timelineShape.Name = newValue;
                }
            }
            catch (Exception)
            {
            }
        }

        protected abstract override bool IsContextualShape(Shape shape);
        protected abstract override string ContextualShapeTag { get; }

        internal static bool IsAnyContextualShape(IPuServiceProvider serviceProviderPpt)
        {
            Shape shape;
            if (!SlideHelper.HasOneGroupShape(out shape))
            {
                return false;
            }

            // The query is deferred, so no subclass is instantiated until the loop runs. A shape
            // that is already tagged returns before any are built.
            IEnumerable<BaseWindowContextualTagShapePptViewModel> viewModels = CreateAllContextualTagShapeViewModels(serviceProviderPpt);

            // Shapes that already carry the tag count as handled, so only shapes that still need
            // tagging report true.
            if (shape.HasTag("POWER_USER_CONTEXTUAL_SHAPES_TAG"))
            {
                return false;
            }

            foreach (BaseWindowContextualTagShapePptViewModel viewModel in viewModels)
            {
                if (viewModel.IsContextualShape(shape))
                {
                    return true;
                }
            }

            return false;
        }

        internal static void TryTagContextualShape(IPuServiceProvider serviceProviderPpt)
        {
            Shape shape;
            if (!SlideHelper.HasOneGroupShape(out shape))
            {
                return;
            }

             IEnumerable<BaseWindowContextualTagShapePptViewModel> viewModels = CreateAllContextualTagShapeViewModels(serviceProviderPpt);

             foreach (BaseWindowContextualTagShapePptViewModel viewModel in viewModels)
            {
                if (viewModel.IsContextualShape(shape))
                {
                    // The first subclass in Assembly.GetTypes order that accepts the shape wins.
                    // Its tag becomes both tag value and shape name, and break stops later matches
                    // from overwriting it.
                    shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", viewModel.ContextualShapeTag);
                    shape.Name = viewModel.ContextualShapeTag;
                    break;
                }
            }
        }

        /// <summary>
        /// Each concrete subclass needs a public constructor taking one IPuServiceProvider, or
        /// Activator.CreateInstance throws. Each enumeration creates fresh instances.
        /// </summary>
        private static IEnumerable<BaseWindowContextualTagShapePptViewModel> CreateAllContextualTagShapeViewModels(IPuServiceProvider serviceProviderPpt)
        {
            return typeof (BaseWindowContextualTagShapePptViewModel).Assembly.GetTypes()
                    .Where(t => t.IsSubclassOf(typeof(BaseWindowContextualTagShapePptViewModel)) && !t.IsAbstract)
                    .Select(t => (BaseWindowContextualTagShapePptViewModel)Activator.CreateInstance(t, new object[] { serviceProviderPpt }));
        }
    }
}
