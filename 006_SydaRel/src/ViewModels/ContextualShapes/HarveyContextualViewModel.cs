/*
 * Drives a Harvey ball made of a two-item PowerPoint group: an outline oval and a pie shape whose
 * Adjustments[2] angle shows the percentage. Initialize reads the percentage from a group tag, or
 * from the pie angle when the tag is empty, and takes the color from the oval outline without
 * redrawing. Changing Percentage, directly or through UpdatePercentageCommand, or a color update
 * leads to UpdateDivisions. UpdateDivisions recolors the shapes, sets the pie angle and stores the
 * percentage back in the tag. The _canClose flag stops UpdateDivisions from running while
 * Initialize or another update is in progress.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using PuColor = ZaltaVan.Model.PuColor;
using ZaltaVan.Model.Interfaces.Services;
using System;
using System.Globalization;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces.Services;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class HarveyContextualViewModel : BaseWindowContextualPptViewModel
    {
        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_HARVEY";

        public ImageSource HarveyImage0 => ResourcesManager.GetImageSource("Harvey_0.png");
        public ImageSource HarveyImage25 => ResourcesManager.GetImageSource("Harvey_25.png");
        public ImageSource HarveyImage50 => ResourcesManager.GetImageSource("Harvey_50.png");
        public ImageSource HarveyImage75 => ResourcesManager.GetImageSource("Harvey_75.png");
        public ImageSource HarveyImage100 => ResourcesManager.GetImageSource("Harvey_100.png");

        private int _percentage; //0 100
        public int Percentage
        {
            get => _percentage;
            // Redraws only when the value actually changes.
            set { if (SetProperty(() => Percentage, ref _percentage, value)) Update(); }
        }

        public override void Initialize(Shape shape)
        {
            try
            {
                // Blocks UpdateDivisions while the saved state is read back.
                _canClose = false;

                string percent = shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE"];
                // With no saved tag, the value is recovered from the pie angle in degrees, for
                // example 180 gives round(50) = 50.
                if (String.IsNullOrEmpty(percent))
                {
                    Shape harveyBallTemp = shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL"];
                    percent = ((int)Math.Round(harveyBallTemp.Adjustments[2] * 100 / (360f))).ToString(CultureInfo.InvariantCulture);
                }
                // The tag path uses Convert.ToInt32 on the stored text, which is written by
                // _percentage.ToString().
                _percentage = Convert.ToInt32(percent);

                Shape harveyOval = shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL"];

                // The current color is taken from the oval outline so the next update keeps it.
                _puColorCurrent = new PuColor(harveyOval.Line.ForeColor.RGB);

                // Shape is assigned last, after every read from the passed shape has succeeded.
                Shape = shape;
            }
            finally
            {
                _canClose = true;
            }
        }

        public HarveyContextualViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider) 
        { 
        }

      
        private CustomRelayCommand<string> _updatePercentageCommand;
        /// <summary>
        /// Created lazily once; a null parameter becomes 0 and non-numeric text throws
        /// FormatException.
        /// </summary>
        public ICommand UpdatePercentageCommand => _updatePercentageCommand ?? (_updatePercentageCommand = new CustomRelayCommand<string>((percentage) => { Percentage = Convert.ToInt32(percentage); }));

        protected override void Update()
        {
            UpdateDivisions();
        }
        private void UpdateDivisions()
        {
            if (!_canClose)
                return;
            try
            {
                _canClose = false;
                
                LogHelper.Information("Trying to update contextual harvey");
                                
                Shape harveyOval = Shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL"];
                Shape harveyBall = Shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL"];

                // The ball is brought to the front first so the filled pie draws over the oval.
                harveyBall.ZOrder(MsoZOrderCmd.msoBringToFront);
                harveyOval.Line.ForeColor.SetColor(_puColorCurrent);
                harveyBall.Fill.ForeColor.SetColor(_puColorCurrent);
                // Hides the pie outline so only the oval outline is seen.
                harveyBall.Line.Visible = MsoTriState.msoFalse;

                // Maps 0 to 100 onto 0 to 360 degrees; for example, 25 gives 90.
                harveyBall.Adjustments[2] = _percentage * 360 / (100f);
                // At zero the pie is painted white and the oval is brought back to the front, so
                // only the colored outline stays visible.
                if (_percentage == 0)
                {
                    harveyBall.Fill.ForeColor.SetColor(ColorHelper.WHITE_COLOR);
                    harveyOval.ZOrder(MsoZOrderCmd.msoBringToFront);
                }

               
                Shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE", _percentage.ToString()); //Add the percentage in tag to reload in case de contextual shape is unselected and reselected
            }
            finally
            {
                // Restored even when a COM call fails, so later updates still run.
                _canClose = true;
            }
        }

        protected override void UpdateColors()
        {
            // Reapplies _puColorCurrent to the oval outline and pie fill through the normal update
            // path.
            Update();
        }
        public override void PerformMigrationIfNeeded(Shape shape)
        {
            // Passes the tag name, an older tag value and the current sub-shape name that
            // Initialize and UpdateDivisions look up.
            PerformMigrationWithTag(shape, "POWER_USER_CONTEXTUAL_SHAPE_NAME", "POWER_USER_CONTEXTUAL_SHAPE_NAME_OVAL", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL");
            PerformMigrationWithTag(shape, "POWER_USER_CONTEXTUAL_SHAPE_NAME", "POWER_USER_CONTEXTUAL_SHAPE_NAME_BALL", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL");
            shape.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY";
        }

        protected override bool IsContextualShape(Shape shape)
        {
            // Only a group of exactly the oval and the ball qualifies.
            if (shape.GroupItems.Count != 2)
            {
                return false;
            }
            return shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL") &&
                    shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL");
        }
    }
}
