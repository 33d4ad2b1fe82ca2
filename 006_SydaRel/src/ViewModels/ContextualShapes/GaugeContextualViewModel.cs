/*
 * Drives a PowerPoint gauge group. A percentage, set through the Percentage property or
 * UpdatePercentageCommand, is turned into an angle that places the ends of a long and a short
 * connector needle around the center of the gauge circle, and it is written into the value text
 * box. Initialize must run first: it stores the group shape and reads the starting percentage
 * before drawing once. The _canClose flag is cleared during Initialize and Update and restored in
 * finally blocks, so an Update call made inside that window returns at once. IsContextualShape
 * recognizes the group by its exact item count and sub-shape names.
 */
using ZaltaVan.Model.Interfaces.Services;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces.Services;
using PuCommon.Model.Helpers;
using ZaltaVan.Views.Helpers;
using System;
using System.Windows.Input;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class GaugeContextualViewModel : BaseWindowContextualPptViewModel
    {
        /// <summary>
        /// Names of the sub-shapes inside the gauge group that Update positions or rewrites, looked
        /// up through GroupItems by name.
        /// </summary>
        private const string GAUGE_VALUE = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_VALUE";
        private const string GAUGE_NEEDLE_LONG = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_LONG";
        private const string GAUGE_NEEDLE_SHORT = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_SHORT";
        private const string GAUGE_CIRCLE = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_CIRCLE";
        private const string GAUGE_CENTER_AXE = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_CENTER_AXE";
        private const string GAUGE_END = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_END";
        private const string GAUGE_SMALL_END = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE_NEEDLE_SMALL_END";
        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_GAUGE";
        private int _percentage;
        public int Percentage
        {
            get => _percentage;
            // Redraws only when SetProperty reports a real change, so setting the same value twice
            // does no COM work.
            set { if (SetProperty(() => Percentage, ref _percentage, value)) Update(); }
        }

        private CustomRelayCommand<string> _updatePercentageCommand;
        /// <summary>
        /// Created lazily once; Convert.ToInt32 turns a null parameter into 0 and throws
        /// FormatException on non-numeric text.
        /// </summary>
        public ICommand UpdatePercentageCommand => _updatePercentageCommand ?? (_updatePercentageCommand = new CustomRelayCommand<string>((percentage) => { Percentage = Convert.ToInt32(percentage); }));

        /// <summary>
        /// Left empty, so color changes never alter the gauge.
        /// </summary>
        protected override void UpdateColors()
        {
        }

        public GaugeContextualViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider) 
        { 
        }
   
        public override void Initialize(Shape shape)
        {
            try
            {
                // Keeps Update from running while the shape and starting value are being read.
                _canClose = false;
                Shape = shape;

                // Assigns the field rather than Percentage so the setter does not trigger an
                // Update before the guard is lifted.
                _percentage = GetPercentage(Shape.GroupItems[GAUGE_VALUE]);
            }
            finally
            {
                _canClose = true;
            }
            // Called after the finally block so the guard is already true and the needles are
            // drawn for the value just read.
            Update();
        }


        protected override void Update()
        {
            // Returns without drawing when Initialize or another Update is in progress.
            if (!_canClose)
                return;
            try
            {
                _canClose = false;


                LogHelper.Information("Trying to update contextual gauge");

                // Angle offset grows linearly with the percentage: at 0 it is 0, at 50 it is about
                // -2.6546 radians, at 100 the full constant.
                var alpha = -5.309291764330124 * _percentage / 100;
                // Needle length is 80 percent of the circle's half height; for a height of 100
                // that gives 40, and the short needle below gets 10.
                var rayon = 0.8f * Shape.GroupItems[GAUGE_CIRCLE].Height / 2;
                
                var rayonPetiteAiguille = 0.25f * rayon;

                // Both connectors are reattached before the end shapes move, so each needle
                // follows its end point.
                Shape.GroupItems[GAUGE_NEEDLE_LONG].ConnectorFormat.BeginConnect(Shape.GroupItems[GAUGE_CENTER_AXE], 1);
                Shape.GroupItems[GAUGE_NEEDLE_LONG].ConnectorFormat.EndConnect(Shape.GroupItems[GAUGE_END], 1);
                // Center is the circle's Left plus half its Height and Top plus half its Width;
                // the sine is subtracted because slide Y grows downward.
                Shape.GroupItems[GAUGE_END].Left = Shape.GroupItems[GAUGE_CIRCLE].Left + Shape.GroupItems[GAUGE_CIRCLE].Height / 2 +
                                          (rayon * (float)System.Math.Cos(alpha + System.Math.PI * 1.35));
                Shape.GroupItems[GAUGE_END].Top = Shape.GroupItems[GAUGE_CIRCLE].Top + Shape.GroupItems[GAUGE_CIRCLE].Width / 2 -
                                         (rayon * (float)System.Math.Sin(alpha + System.Math.PI * 1.35));
                
                Shape.GroupItems[GAUGE_NEEDLE_SHORT].ConnectorFormat.BeginConnect(Shape.GroupItems[GAUGE_CENTER_AXE], 1);
                Shape.GroupItems[GAUGE_NEEDLE_SHORT].ConnectorFormat.EndConnect(Shape.GroupItems[GAUGE_SMALL_END], 1);
                // Signs are the reverse of the long needle, placing the short end on the opposite
                // side of the center as a tail.
                Shape.GroupItems[GAUGE_SMALL_END].Left = Shape.GroupItems[GAUGE_CIRCLE].Left + Shape.GroupItems[GAUGE_CIRCLE].Height / 2 -
                                        (rayonPetiteAiguille * (float)System.Math.Cos(alpha + System.Math.PI * 1.35));
                Shape.GroupItems[GAUGE_SMALL_END].Top = Shape.GroupItems[GAUGE_CIRCLE].Top + Shape.GroupItems[GAUGE_CIRCLE].Width / 2 +
                                       (rayonPetiteAiguille * (float)System.Math.Sin(alpha + System.Math.PI * 1.35));
                

                // Shows the integer percentage in the value box so it matches the needle.
                Shape.GroupItems[GAUGE_VALUE].TextFrame.TextRange.Text = _percentage.ToString();
            }
            finally
            {
                // Restored even if a COM call throws, otherwise every later Update would return
                // early.
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
            // Each call pairs an older sub-shape name with the constant that Update looks up; the
            // group itself is then renamed to the tag.
            PerformMigration(shape, "Gauge_value", GAUGE_VALUE);
            PerformMigration(shape, "Gauge_needle_long", GAUGE_NEEDLE_LONG);
            PerformMigration(shape, "Gauge_needle_short", GAUGE_NEEDLE_SHORT);
            PerformMigration(shape, "Gauge_circle", GAUGE_CIRCLE);
            PerformMigration(shape, "Début", GAUGE_CENTER_AXE);
            PerformMigration(shape, "Fin", GAUGE_END);
            PerformMigration(shape, "Fin_petite", GAUGE_SMALL_END);
            shape.Name = "POWER_USER_CONTEXTUAL_SHAPES_GAUGE";
        }

        protected override bool IsContextualShape(Shape shape)
        {
            // The count check rejects other groups before the 27 name lookups run.
            if (shape.GroupItems.Count != 27)
            {
                return false;
            }
            // Exactly 27 names are required, matching the required item count.
            return shape.GroupItems.HasSubItem(GAUGE_NEEDLE_LONG) &&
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
    }
}
