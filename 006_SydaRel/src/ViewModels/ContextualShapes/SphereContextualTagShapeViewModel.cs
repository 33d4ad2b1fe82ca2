/*
 * Drives a sphere gauge made of a five-shape PowerPoint group: a liquid fill, a flat "limit"
 * ellipse marking the liquid surface, a text value, the sphere and a reflection. Initialize reads
 * the percentage from the value text and the colour from the liquid fill, then calls Update to
 * rebuild the geometry. Update sizes the liquid through its two adjustments, places the limit as a
 * chord of the sphere at the liquid level, and moves and recolours the label. Setting Percentage
 * or changing colours runs Update again, and _canClose guards against re-entry while it runs.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Helpers.Extensions;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class SphereContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        private const string VALUE = "POWER_USER_CONTEXTUAL_SHAPES_SPHERE_VALUE";
        private const string LIQUID = "POWER_USER_CONTEXTUAL_SHAPES_SPHERE_LIQUID";
        private const string SPHERE = "POWER_USER_CONTEXTUAL_SHAPES_SPHERE_SPHERE";
        private const string LIMIT = "POWER_USER_CONTEXTUAL_SHAPES_SPHERE_LIMIT";
        /// <summary>
        /// True only during the Update call made by Initialize. That call then skips recolouring
        /// and the feature-usage count, keeping the colours read from the shape.
        /// </summary>
        private bool _updateFromInitialize;
        private int _percentage;

        public SphereContextualTagShapeViewModel(IOfficeColorProvider colorProvider, IShapeHelper shapeHelper) : base(colorProvider, shapeHelper)
        {
        }

        protected override string ContextualShapeTag { get; } = "POWER_USER_CONTEXTUAL_SHAPES_SPHERE";

        protected override void UpdateColors()
        {
            Update();
        }

        public override void Initialize(PptShape shape)
        {
            try
            {
                _canClose = false;
                // The percentage and colour are read from the shape before _shape is assigned, so
                // Update always works on the freshly read values.
                _percentage = GetPercentage(shape.GroupItems[VALUE]);
                _puColorCurrent = shape.GroupItems[LIQUID].FillForeColor;
                _shape = shape;
            }
            finally
            {
                _canClose = true;
            }

            _updateFromInitialize = true;
            Update();
            _updateFromInitialize = false;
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
                LogHelper.Information("Trying to update contextual sphere");
                // At 0 the liquid is hidden rather than sized to nothing.
                if (_percentage == 0)
                {
                    _shape.GroupItems[LIQUID].Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                }
                else
                {
                    _shape.GroupItems[LIQUID].Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                    // Adjustment 1 is 90 - 1.8 * p and adjustment 2 is 90 + 1.8 * p: p = 25 gives
                    // 45 and 135, p = 50 gives 0 and 180, and p = 100 gives -90 and 270.
                    _shape.GroupItems[LIQUID].Adjustments[1] = 90 - _percentage * 180.0f / 100;
                    _shape.GroupItems[LIQUID].Adjustments[2] = 90 + _percentage * 180.0f / 100;
                }

                if (_puColorCurrent != null && !_updateFromInitialize)
                {
                    // A gradient fill is rebuilt from the chosen colour rather than replaced by a
                    // flat fill.
                    if (_shape.GroupItems[LIQUID].FillType == Microsoft.Office.Core.MsoFillType.msoFillGradient)
                    {
                        SetGradientColor();
                    }
                    else
                    {
                        _shape.GroupItems[LIQUID].FillForeColor = _puColorCurrent;
                    }
                }

                // The width is sphere width * sin(p * pi / 100): full width at 50, zero at 0 and
                // 100, and about 0.81 of the width at 30.
                _shape.GroupItems[LIMIT].Width = _shape.GroupItems[SPHERE].Width * (float)Math.Sin(Math.PI - _percentage * Math.PI / 100);
                _shape.GroupItems[LIMIT].Height = _shape.GroupItems[LIMIT].Width / 10;
                _shape.GroupItems[LIMIT].Left = _shape.GroupItems[SPHERE].Left + (_shape.GroupItems[SPHERE].Width - _shape.GroupItems[LIMIT].Width) / 2;
                _shape.GroupItems[LIMIT].Top = _shape.GroupItems[SPHERE].Top + _shape.GroupItems[SPHERE].Height / 2 - _shape.GroupItems[LIMIT].Height / 2;
                // The shift works out to -cos(p * pi / 100) * half the sphere height. At p = 0 the
                // ellipse moves down by half the height to the bottom, at 100 it moves up by half
                // to the top, and at 50 it stays centred.
                _shape.GroupItems[LIMIT].Top -= (float)Math.Sin(Math.PI / 2 - (Math.PI - _percentage * Math.PI / 100)) * 0.5f * _shape.GroupItems[SPHERE].Height;
                _shape.GroupItems[VALUE].Text = _percentage.ToString() + "%";

                if (_puColorCurrent != null && !_updateFromInitialize)
                {
                    var color = ColorHelper.GetSubColor(_puColorCurrent, 0.4f);
                    _shape.GroupItems[LIMIT].FillForeColor = color;
                }

                // Below 50 the label sits at one quarter of the sphere height in black. From 50 up
                // it sits at three quarters in white, over the liquid.
                if (_percentage < 50)
                {
                    _shape.GroupItems[VALUE].Top = _shape.GroupItems[SPHERE].Top + _shape.GroupItems[SPHERE].Height / 4 - _shape.GroupItems[VALUE].Height / 2;
                    _shape.GroupItems[VALUE].FontColor = ColorHelper.BlackColor;
                }
                else
                {
                    _shape.GroupItems[VALUE].Top = _shape.GroupItems[SPHERE].Top + _shape.GroupItems[SPHERE].Height * 3 / 4 - _shape.GroupItems[VALUE].Height / 2;
                    _shape.GroupItems[VALUE].FontColor = ColorHelper.WhiteColor;
                }

                if (!_updateFromInitialize)
                {
                    FeatureUsageHelper.Update("PPT.DIAGRAMS.SPHERE.UPDATE");
                }
            }
            finally
            {
                _canClose = true;
            }
        }

        private void SetGradientColor()
        {
            var fillFormat = _shape.GroupItems[LIQUID].FillFormat;
            // The code then addresses stops 1 to 3, so after the reset and one insert it needs
            // exactly three stops: the colour at 0 and 1, and a shade of it, -0.25, at 0.5.
            fillFormat.GradientStops.ResetToMinimumGradientStops();
            fillFormat.GradientStops.Insert(_puColorCurrent, 1, 0);
            fillFormat.GradientStops[1].Position = 0f;
            fillFormat.GradientStops[1].Color = _puColorCurrent;
            fillFormat.GradientStops[2].Position = 0.5f;
            fillFormat.GradientStops[2].Color = ColorHelper.GetSubColor(_puColorCurrent, -0.25f);
            fillFormat.GradientStops[3].Position = 1f;
            fillFormat.GradientStops[3].Color = _puColorCurrent;
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
            // Each old sub-shape name is passed with its current tag name, then the group itself
            // gets the current name.
            PerformMigration(shape, "Value", VALUE);
            PerformMigration(shape, "Liquid", LIQUID);
            PerformMigration(shape, "Sphere", SPHERE);
            PerformMigration(shape, "Limit", LIMIT);
            PerformMigration(shape, "Reflect", "POWER_USER_CONTEXTUAL_SHAPES_SPHERE_REFLECT");
            shape.Name = "POWER_USER_CONTEXTUAL_SHAPES_SPHERE";
        }

        protected override bool IsContextualShape(Shape shape)
        {
            // Recognised only when the group has exactly five members and each named member is
            // present.
            if (shape.GroupItems.Count != 5) return false;
            return shape.GroupItems.HasSubItem(VALUE)
                   && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_SPHERE_REFLECT")
                   && shape.GroupItems.HasSubItem(LIMIT)
                   && shape.GroupItems.HasSubItem(LIQUID)
                   && shape.GroupItems.HasSubItem(SPHERE);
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
