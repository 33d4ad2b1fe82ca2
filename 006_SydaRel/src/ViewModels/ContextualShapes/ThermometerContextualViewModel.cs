/*
 * Drives a thermometer built from a grouped PowerPoint shape: a bar rectangle sized against a
 * reference rectangle, ten numbered circles, and a circle whose text is the percentage. Initialize
 * reads the percentage and bar color from the group and then calls Update. Update resizes the bar,
 * sets circle visibility and color, and writes the number. Setting Percentage or changing colors
 * runs the same Update, and the _canClose flag makes nested calls return early.
 * PerformMigrationIfNeeded passes legacy item names with their current tags to PerformMigration,
 * and IsContextualShape recognizes the group by its exact set of 26 items.
 */
using PuColor = ZaltaVan.Model.PuColor;
using Microsoft.Office.Core;
using ZaltaVan.Model.Interfaces.Services;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces.Services;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class ThermometerContextualViewModel : BaseWindowContextualPptViewModel
    {
        #region Attributes and Properties

        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER";

        /// <summary>
        /// The number shown in the percentage circle. Update fills the bar only from 10 upward.
        /// </summary>
        private int _percentage;

        public int Percentage
        {
            get { return _percentage; }
            set
            {
                if (SetProperty(() => Percentage, ref _percentage, value))
                {
                    Update();
                }
            }
        }

        private const string THERMOMETER_CIRCLE_PERCENTAGE = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_PERCENTAGE";
        private const string THERMOMETER_RECTANGLE = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_RECTANGLE";
        private const string THERMOMETER_RECTANGLE_REFERENCE = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_RECTANGLE_REFERENCE";
        /// <summary>
        /// Name prefix; each circle's name is this prefix followed by its index, 1 to 10.
        /// </summary>
        private const string THERMOMETER_CIRCLE = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_";

        #endregion

        /// <inheritdoc />
        public ThermometerContextualViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        /// <inheritdoc />
        protected override void UpdateColors()
        {
            // A color change redoes the whole update, including bar height and circle visibility,
            // because Update also applies _puColorCurrent.
            Update();
        }

        /// <inheritdoc />
        public override void Initialize(Shape shape)
        {
            try
            {
                // With _canClose cleared, any Update triggered while fields are assigned returns
                // early. The explicit Update after the finally block draws once Shape is set.
                _canClose = false;
                _percentage = GetPercentage(shape.GroupItems[THERMOMETER_CIRCLE_PERCENTAGE]);
                // The bar's current fill color becomes the color applied to the bar and all ten
                // circles.
                _puColorCurrent = new PuColor(shape.GroupItems[THERMOMETER_RECTANGLE].Fill.ForeColor.RGB);

                Shape = shape;
            }
            finally
            {
                _canClose = true;
            }

            Update();
        }

        /// <inheritdoc />
        protected override void Update()
        {
            if (!_canClose)
            {
                return;
            }
            try
            {
                _canClose = false;
                LogHelper.Information("Trying to update contextual thermometer");

                if (_percentage >= 10)
                {
                    // Height is the reference height × (p − 10) × 1.11 / 100, so the bar is empty
                    // at 10 and reaches 99.9% of the reference at 100. Example: p = 50 gives 40 ×
                    // 1.11 = 44.4, so the bar is 44.4% of the reference height.
                    Shape.GroupItems[THERMOMETER_RECTANGLE].Height = Shape.GroupItems[THERMOMETER_RECTANGLE_REFERENCE].Height * (_percentage - 10 + (_percentage - 10) / 10.0f + (_percentage - 10) / 100.0f) / 100.0f;
                }
                else
                {
                    // Below 10, the bar has zero height.
                    Shape.GroupItems[THERMOMETER_RECTANGLE].Height = 0;
                }

                Shape.GroupItems[THERMOMETER_RECTANGLE].Fill.ForeColor.SetColor(_puColorCurrent);

                // Circle i is shown when i ≤ percentage. Any percentage of 10 or more shows all
                // ten circles, and 3 shows circles 1–3. Every circle, shown or hidden, gets the
                // current color.
                for (var i=1; i<=10; i++)
                {
                    Shape.GroupItems[$"{THERMOMETER_CIRCLE}{i}"].Visible = i <= _percentage ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    Shape.GroupItems[$"{THERMOMETER_CIRCLE}{i}"].Fill.ForeColor.SetColor(_puColorCurrent);
                }

                // Writes the number back so the label matches the stored value.
                Shape.GroupItems[THERMOMETER_CIRCLE_PERCENTAGE].TextFrame.TextRange.Text = _percentage.ToString();
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <inheritdoc />
        public override void PerformMigrationIfNeeded(Shape shape)
        {
            PerformMigration(shape, "Thermometer_Circle_Percentage", THERMOMETER_CIRCLE_PERCENTAGE);
            PerformMigration(shape, "Thermometer_rectangle", THERMOMETER_RECTANGLE);
            PerformMigration(shape, "Thermometer_rectangle_reference", THERMOMETER_RECTANGLE_REFERENCE);
            for(var i = 1; i <= 10; i++)
            {
                PerformMigration(shape, $"Thermometer_Circle_{i}", $"{THERMOMETER_CIRCLE}{i}");
            }

            // The group is renamed to ContextualShapeTag after all its items have been passed to
            // PerformMigration.
            shape.Name = ContextualShapeTag;
        }

        /// <inheritdoc />
        protected override bool IsContextualShape(Shape shape)
        {
            // The count check plus the 26 name checks mean the group must hold exactly these
            // items. A group with an extra item or a missing part is rejected.
            return shape.GroupItems.Count == 26
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_50_LABEL")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_100_LABEL")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_10_LABEL")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_90")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_80")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_70")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_60")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_50")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_40")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_30")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_20")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_10")
            && shape.GroupItems.HasSubItem(THERMOMETER_RECTANGLE)
            && shape.GroupItems.HasSubItem(THERMOMETER_RECTANGLE_REFERENCE)
            && shape.GroupItems.HasSubItem(THERMOMETER_CIRCLE_PERCENTAGE)
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_9")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_8")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_7")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_6")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_5")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_4")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_3")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_2")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_1")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_10")
            && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_MAIN");
        }
    }
}
