/*
 * Drives a grouped PowerPoint gauge: it reads a percentage from the group's value text, moves the
 * tips of two connector needles to match, and writes the number back. Initialize must run first,
 * since it stores the group in _shape and loads _percentage, and it then calls Update once. Later
 * changes come through the Percentage setter, which calls Update again. _canClose is held false
 * while work is in progress, so a nested Update returns at once. PerformMigrationIfNeeded renames
 * legacy sub-shapes to the names that Update and IsContextualShape look up.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Contextual;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using SydaRel.Model.COM;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using PuCommon.Model.Coloring;
using PuOfficeComWrapper.Office;
using SydaRel.Model.Helpers.Extensions;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class GaugeContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        /// <summary>
        /// Sub-shape names that Update reads or moves; legacy groups get them from
        /// PerformMigrationIfNeeded, and IsContextualShape requires every one of them.
        /// </summary>
        private const string GAUGE_VALUE = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_VALUE";
        private const string GAUGE_NEEDLE_LONG = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_LONG";
        private const string GAUGE_NEEDLE_SHORT = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_SHORT";
        private const string GAUGE_CIRCLE = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_CIRCLE";
        private const string GAUGE_CENTER_AXE = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_CENTER_AXE";
        private const string GAUGE_END = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_END";
        private const string GAUGE_SMALL_END = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_SMALL_END";

        public GaugeContextualTagShapeViewModel(IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper)
            : base(colorProvider, shapeHelper)
        {

        }

        protected override string ContextualShapeTag
        {
            get { return "POWER_USER_CONTEXTUAL_SHAPES_GAUGE"; }
        }

        protected override void UpdateColors()
        {
        }

        /// <summary>
        /// False during Initialize, so the Update it triggers draws without recording a feature
        /// use; only later updates are counted.
        /// </summary>
        private bool _isFeatureUsageEnabled;

        private int _percentage;
        public override void Initialize(PptShape shape)
        {
            _isFeatureUsageEnabled = false;
            try
            {
                // Held false while reading, so an Update reached meanwhile returns at once; the
                // finally clears it even if the lookup or the parse throws.
                _canClose = false;
                _shape = shape;
                _percentage = GetPercentage(_shape.GroupItems[GAUGE_VALUE]);
            }
            finally
            {
                _canClose = true;
            }

            // Called after the guard is released, since otherwise Update would return without
            // drawing.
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

                LogHelper.Information("Trying to update contextual gauge");
                
                // Angle offset in radians, linear in _percentage: 0 gives 0, 50 gives about -2.655
                // and 100 gives about -5.309. The constant added below is therefore the angle at 0
                // percent. A rising percentage lowers the angle, and with the minus on Top this
                // turns the needle clockwise on the slide.
                double a = -5.309291764330124*_percentage/100.0;

                // The long tip lies at 80 percent of the dial's radius and the short tip at a
                // quarter of that, so a dial 200 high gives 80 and 20.
                float endRadius = .8f*_shape.GroupItems[GAUGE_CIRCLE].Height/2f;
                float smallEndRadius = .25f*endRadius;
                // Each needle is attached from the centre axis to its tip shape, so moving the tip
                // below drags the connector with it.
                _shape.GroupItems[GAUGE_NEEDLE_LONG].ConnectorFormatBeginConnect(_shape.GroupItems[GAUGE_CENTER_AXE], 1);
                _shape.GroupItems[GAUGE_NEEDLE_LONG].ConnectorFormatEndConnect(_shape.GroupItems[GAUGE_END], 1);
                // The tip is placed at the dial centre (Left plus half the circle's Height, Top
                // plus half its Width) plus the radius along the angle; Top subtracts the sine
                // because slide Top grows downward.
                _shape.GroupItems[GAUGE_END].Left = _shape.GroupItems[GAUGE_CIRCLE].Left + _shape.GroupItems[GAUGE_CIRCLE].Height / 2f + endRadius * (float) Math.Cos(a + 4.241150082346221);
                _shape.GroupItems[GAUGE_END].Top = _shape.GroupItems[GAUGE_CIRCLE].Top + _shape.GroupItems[GAUGE_CIRCLE].Width / 2f - endRadius * (float) Math.Sin(a + 4.241150082346221);

                _shape.GroupItems[GAUGE_NEEDLE_SHORT].ConnectorFormatBeginConnect(_shape.GroupItems[GAUGE_CENTER_AXE], 1);
                _shape.GroupItems[GAUGE_NEEDLE_SHORT].ConnectorFormatEndConnect(_shape.GroupItems[GAUGE_SMALL_END], 1);
                // The opposite signs put the short tip on the far side of the centre from the long
                // tip.
                _shape.GroupItems[GAUGE_SMALL_END].Left = _shape.GroupItems[GAUGE_CIRCLE].Left + _shape.GroupItems[GAUGE_CIRCLE].Height / 2f - smallEndRadius * (float) Math.Cos(a + 4.241150082346221);
                _shape.GroupItems[GAUGE_SMALL_END].Top = _shape.GroupItems[GAUGE_CIRCLE].Top + _shape.GroupItems[GAUGE_CIRCLE].Width / 2f + smallEndRadius * (float) Math.Sin(a + 4.241150082346221);

                _shape.GroupItems[GAUGE_VALUE].Text = _percentage.ToString();
                if (_isFeatureUsageEnabled)
                {
                    FeatureUsageHelper.Update("PPT.DIAGRAMS.GAUGE.UPDATE");
                }
            }
            finally
            {
                // Cleared in finally, so a failing COM call does not block every later Update.
                _canClose = true;
            }
           
        }

        /// <summary>
        /// PerformMigration skips names that are absent, so on a group that is already migrated
        /// only the group name is set again.
        /// </summary>
        public override void PerformMigrationIfNeeded(Shape shape)
        {
            PerformMigration(shape, "Gauge_value", GAUGE_VALUE);
            PerformMigration(shape, "Gauge_needle_long", GAUGE_NEEDLE_LONG);
            PerformMigration(shape, "Gauge_needle_short", GAUGE_NEEDLE_SHORT);
            PerformMigration(shape, "Gauge_circle", GAUGE_CIRCLE);
            PerformMigration(shape, "Début", GAUGE_CENTER_AXE);
            PerformMigration(shape, "Fin", GAUGE_END);
            PerformMigration(shape, "Fin_petite", GAUGE_SMALL_END);

            shape.Name = ContextualShapeTag;
        }


        /// <summary>
        /// The count test rejects any group without exactly 27 items before the 27 name lookups
        /// run, and the &amp;&amp; chain stops at the first missing name.
        /// </summary>
        protected override bool IsContextualShape(Shape shape)
        {
            if (shape.GroupItems.Count != 27)
            {
                return false;
            }
            return 
                shape.GroupItems.HasSubItem(GAUGE_NEEDLE_LONG) &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_80") &&
                shape.GroupItems.HasSubItem(GAUGE_NEEDLE_SHORT) &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_100") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_90") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_60") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_50") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_40") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_40_60") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_30") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_70") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_20") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_10") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_0") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_00_20") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_80_100") &&
                shape.GroupItems.HasSubItem(GAUGE_SMALL_END) &&
                shape.GroupItems.HasSubItem(GAUGE_END) &&
                shape.GroupItems.HasSubItem(GAUGE_CENTER_AXE) &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_100_LABEL") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_70_LABEL") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_50_LABEL") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_30_LABEL") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_SCALE_0_LABEL") &&
                shape.GroupItems.HasSubItem(GAUGE_CIRCLE) &&
                shape.GroupItems.HasSubItem(GAUGE_VALUE) &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_CENTER");
        }

        /// <summary>
        /// True unless every selected shape has the gauge group's Id, so selecting nothing or any
        /// other shape tells the window to close.
        /// </summary>
        [SuppressMessage("ReSharper", "LoopCanBeConvertedToQuery")]
        public bool MustClose(Selection selection)
        {
            return MustCloseInternal(selection, shape => shape.Id == _shape.Id);
        }

        /// <summary>
        /// Update runs only when SetProperty returns true; no 0 to 100 limit is applied here,
        /// unlike in GetPercentage.
        /// </summary>
        public int Percentage
        {
            get
            {
                return _percentage;
            }
            set
            {
                if (SetProperty(ref _percentage, value))
                {
                    Update();
                }
            }
        }
    } 
}
