/*
 * Shared base for view models bound to one tagged PowerPoint group shape. Each subclass supplies a
 * tag, a structural test and a legacy-name migration. The static helpers run every subclass's
 * test, built through the factory, against the slide's group to detect or tag it. GetPercentage
 * parses a value label, and MustCloseInternal decides from the current selection whether the
 * window should close.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Contextual;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Helpers.Extensions;
using ZaltaVan.Model.Ppt;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal abstract class PptBaseWindowContextualTagShapeViewModel : PptBaseWindowContextualViewModel
    {
        /// <summary>
        /// The group being edited; subclasses set it in Initialize and compare its Id in MustClose.
        /// </summary>
        protected PptShape _shape;

        protected abstract string ContextualShapeTag { get; }

        public abstract void PerformMigrationIfNeeded(Shape shape);

        protected abstract bool IsContextualShape(Shape shape);

        public abstract void Initialize(PptShape shape);

        protected PptBaseWindowContextualTagShapeViewModel(IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper)
            : base(colorProvider)
        {
            ShapeHelper = shapeHelper;
        }

        protected IShapeHelper ShapeHelper
        {
            get;
        }

        /// <summary>
        /// Returns -1 for a null shape. Otherwise it strips every % sign and parses, so "75%" gives
        /// 75. Text that is not a number gives 50. Any result outside 0 to 100, including an empty
        /// label left at -1, becomes 0. The 50 and 0 cases also rewrite the label. A number too
        /// large for int raises OverflowException, which is not caught here.
        /// </summary>
        protected int GetPercentage(PptShape shape)
        {
            int result = -1;

            if (shape == null)
            {
                return result;
            }

            if (shape.HasText())
            {
                string text = shape.Text;
                text = text.Replace("%", string.Empty);
                
                try
                {
                    result = Convert.ToInt32(text);
                }
                catch (FormatException)
                {
                    result = 50;
                    shape.Text = result.ToString();
                }
            }

            if (result < 0 || result > 100)
            {
                result = 0;
                shape.Text = result.ToString();
            }

            return result;
        }

        /// <summary>
        /// Renames a sub-shape from its old name to the new one when the old name is present; any
        /// exception is swallowed, so one failed rename does not stop the others.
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
        /// Same as PerformMigration, but it finds the sub-shape by a tag key and value through
        /// ShapeHelper.
        /// </summary>
        protected void PerformMigrationWithTag(Shape shape, string oldTagKey, string oldTagValue, string newValue)
        {
            try
            {
                Shape shapeTemp = ShapeHelper.GetShape(shape.GroupItems, oldTagKey, oldTagValue);
                if (shapeTemp != null)
                {
                    shapeTemp.Name = newValue;
                }
            }
            catch (Exception)
            {

            }
        }


        #region IPptBaseWindowContextualShapeViewModel

        /// <summary>
        /// True only when slideHelper reports a group, that group has no contextual tag yet, and at
        /// least one view model from the factory recognises it.
        /// </summary>
        internal static bool IsAnyContextualShape(
            ISlideHelper slideHelper,
            IContextualTagShapeViewModelFactory viewModelFactory)
        {
            Shape groupShape;
            if (!slideHelper.HasOneGroupShape(out groupShape))
            {
                return false;
            }

            var contextualShapes = viewModelFactory.CreateAllContextualTagShapeViewModels();

            if (groupShape.HasTag("POWER_USER_CONTEXTUAL_SHAPES_TAG"))
            {
                return false;
            }

            foreach (PptBaseWindowContextualTagShapeViewModel viewModel in contextualShapes)
            {
                if (viewModel.IsContextualShape(groupShape))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The first view model that recognises the group wins: both the tag value and the group
        /// name become its ContextualShapeTag, and later view models are not tried. Unlike
        /// IsAnyContextualShape, an existing tag is not checked here.
        /// </summary>
        internal static void TryTagContextualShape(ISlideHelper slideHelper,
            IContextualTagShapeViewModelFactory viewModelFactory)
        {
            Shape groupShape;
            if (!slideHelper.HasOneGroupShape(out groupShape))
            {
                return;
            }

            var contextualShapes = viewModelFactory.CreateAllContextualTagShapeViewModels();
            foreach (PptBaseWindowContextualTagShapeViewModel viewModel in contextualShapes)
            {
                if (viewModel.IsContextualShape(groupShape))
                {
                    groupShape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", viewModel.ContextualShapeTag);
                    groupShape.Name = viewModel.ContextualShapeTag;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true (close) when the selection is null or empty, when any selected shape fails
        /// matches, or when reading the selection throws.
        /// </summary>
        protected bool MustCloseInternal(Selection selection, Func<Shape, bool> matches)
        {
            try
            {
                if (selection == null)
                {
                    return true;
                }
                ShapeRange shapeRange = selection.ShapeRange;
                if (shapeRange == null || shapeRange.Count == 0)
                {
                    return true;
                }
                return shapeRange.Cast<Shape>().Count(matches) != shapeRange.Count;
            }
            catch
            {
                return true;
            }

        }
        #endregion
    }
}
