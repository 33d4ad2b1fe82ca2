/*
 * Drives a thermometer gauge made of a 26-shape PowerPoint group: a fill rectangle measured
 * against a reference rectangle, ten small circles for low values, a number label and fixed scale
 * marks. Initialize reads the percentage from the label and the colour from the rectangle, then
 * calls Update with feature usage turned off. Update sets the rectangle height, shows and
 * recolours the circles, and writes the number. Setting Percentage or changing colours runs Update
 * again, and _canClose guards against re-entry while it runs.
 */
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Helpers.Extensions;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class ThermometerContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        private const string THERMOMETER_CIRCLE_PERCENTAGE = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_PERCENTAGE";
        private const string THERMOMETER_RECTANGLE = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_RECTANGLE";
        private const string THERMOMETER_RECTANGLE_REFERENCE = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_RECTANGLE_REFERENCE";
        private const string THERMOMETER_CIRCLE = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_CIRCLE_";
        /// <summary>
        /// False during the Update call made by Initialize, so opening the gauge is not counted as
        /// a use.
        /// </summary>
        private bool _isFeatureUsageEnabled;
        private int _percentage;

        public ThermometerContextualTagShapeViewModel(IOfficeColorProvider colorProvider, IShapeHelper shapeHelper) : base(colorProvider, shapeHelper)
        {
        }

        protected override string ContextualShapeTag { get; } = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER";

        protected override void UpdateColors()
        {
            Update();
        }

        public override void Initialize(PptShape shape)
        {
            _isFeatureUsageEnabled = false;
            try
            {
                _canClose = false;
                // Values are read before _shape is assigned, so Update sees the freshly read
                // percentage and colour.
                _percentage = GetPercentage(shape.GroupItems[THERMOMETER_CIRCLE_PERCENTAGE]);
                _puColorCurrent = shape.GroupItems[THERMOMETER_RECTANGLE].FillForeColor;
                _shape = shape;
            }
            finally
            {
                _canClose = true;
            }

            Update();
            _isFeatureUsageEnabled = true;
        }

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
                // Above 10 the height is the reference height * q * 1.111 / 100, where q = p - 10.
                // p = 100 gives 90 + 9 + 0.9 = 99.9, which is 0.999 of the reference. p = 55 gives
                // 49.95, about half. p = 10 gives 0.
                if (_percentage >= 10)
                {
                    _shape.GroupItems[THERMOMETER_RECTANGLE].Height = _shape.GroupItems[THERMOMETER_RECTANGLE_REFERENCE].Height *
                        (_percentage - 10 + (_percentage - 10) / 10.0f + (_percentage - 10) / 100.0f) / 100;
                }
                else
                {
                    _shape.GroupItems[THERMOMETER_RECTANGLE].Height = 0f;
                }

                // Unlike the sphere, the colour is applied on every Update, including the one made
                // by Initialize, with the colour just read from this rectangle.
                _shape.GroupItems[THERMOMETER_RECTANGLE].FillForeColor = _puColorCurrent;
                for (var i = 1; i <= 10; i++)
                {
                    // Circle i is shown when i <= p: p = 3 shows circles 1 to 3, and any p of 10
                    // or more shows all ten.
                    _shape.GroupItems[$"{THERMOMETER_CIRCLE}{i}"].Visible = i <= _percentage ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    _shape.GroupItems[$"{THERMOMETER_CIRCLE}{i}"].FillForeColor = _puColorCurrent;
                }

                // Written without a percent sign, unlike the sphere label.
                _shape.GroupItems[THERMOMETER_CIRCLE_PERCENTAGE].Text = _percentage.ToString();

                if (_isFeatureUsageEnabled)
                {
                    FeatureUsageHelper.Update("PPT.DIAGRAMS.THERMOMETER.UPDATE");
                }
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
            // Old sub-shape names are passed with their current tag names: the three fixed parts,
            // then circles 1 to 10, then the group is renamed.
            PerformMigration(shape, "Thermometer_Circle_Percentage", THERMOMETER_CIRCLE_PERCENTAGE);
            PerformMigration(shape, "Thermometer_rectangle", THERMOMETER_RECTANGLE);
            PerformMigration(shape, "Thermometer_rectangle_reference", THERMOMETER_RECTANGLE_REFERENCE);
            for (int i = 1; i <= 10; i++)
            {
                PerformMigration(shape, $"Thermometer_Circle_{i}", $"{THERMOMETER_CIRCLE}{i}");
            }
            shape.Name = "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER";
        }

        protected override bool IsContextualShape(Shape shape)
        {
            // Recognised only when the group has exactly 26 members and all 26 named scale,
            // circle, rectangle, label and main members are present.
            if (shape.GroupItems.Count != 26) return false;
            return shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER_SCALE_50_LABEL")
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

        public bool MustClose(Selection selection)
        {
            return MustCloseInternal(selection, shape => shape.Id == _shape.Id);
        }

        public int Percentage
        {
            get => _percentage;
            set
            {
                // Update runs only when the value changes. No range check is applied here.
                if (SetProperty(ref _percentage, value))
                {
                    Update();
                }
            }
        }
    }
}
