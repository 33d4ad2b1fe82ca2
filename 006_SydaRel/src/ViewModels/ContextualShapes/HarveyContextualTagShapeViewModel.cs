/*
 * Drives a two-part Harvey ball group made of an outlined oval and a filled ball whose adjustment
 * angle shows the percentage. Initialize reads the percentage from a tag on the group, or from the
 * ball's angle when the tag is missing, and captures the oval's line colour; it does not redraw.
 * Later the Percentage setter, usually reached through UpdatePercentageCommand, calls Update.
 * Update redraws through UpdateDivisions, which stores the value back in the tag, and then records
 * feature usage. _canClose blocks a nested redraw while one is in progress.
 */
using ZaltaVan.ViewModels.Common;
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Contextual;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using MsoTriState = Microsoft.Office.Core.MsoTriState;
using MsoZOrderCmd = Microsoft.Office.Core.MsoZOrderCmd;
using SydaRel.Model.COM;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Helpers.Extensions;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class HarveyContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        public HarveyContextualTagShapeViewModel(IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper)
            : base(colorProvider, shapeHelper)
        {
            
        }

        protected override string ContextualShapeTag
        {
            get { return "POWER_USER_CONTEXTUAL_SHAPES_HARVEY"; }
        }

        /// <summary>
        /// Loaded from resources for each instance and exposed only through getters; no code here
        /// reads them.
        /// </summary>
        public ImageSource HarveyImage0
        {
            get;
        } = ResourcesManager.GetImageSource("harvey_0_42x41.png");

        public ImageSource HarveyImage25
        {
            get;
        } = ResourcesManager.GetImageSource("harvey_25_41x41.png");

        public ImageSource HarveyImage50
        {
            get;
        } = ResourcesManager.GetImageSource("harvey_50_41x41.png");

        public ImageSource HarveyImage75
        {
            get;
        } = ResourcesManager.GetImageSource("harvey_75_41x41.png");

        public ImageSource HarveyImage100
        {
            get;
        } = ResourcesManager.GetImageSource("harvey_100_41x41.png");

        private int _percentage;
        /// <summary>
        /// Set true at the end of Initialize; Update records a feature use only once it is true.
        /// </summary>
        private bool _isFeatureUsageEnabled;
        private ICommand _updatePercentageCommand;
        public override void Initialize(PptShape shape)
        {
            _isFeatureUsageEnabled = false;
            try
            {
                _canClose = false;
                string percentageText = shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE"];
                if (string.IsNullOrEmpty(percentageText))
                {
                    // Without a tag, the value comes from the ball's angle out of 360, so 90 gives
                    // 25. Convert.ToInt32 on the double rounds halves to the even integer, so 12.5
                    // becomes 12.
                    percentageText = (shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL"].Adjustments[2] * 100f / 360f).ToString(CultureInfo.InvariantCulture);
                }

                // The value is parsed as a decimal and rounded, since a derived angle can produce
                // a non-integer value such as "33.3333333333333".
                _percentage = Convert.ToInt32(Convert.ToDouble(percentageText, CultureInfo.InvariantCulture));

                var pptShape = shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL"];
                // The oval's outline colour becomes the colour UpdateDivisions paints both parts
                // with.
                _puColorCurrent = pptShape.LineForeColor;

                // Every read uses the parameter and _shape is set last, so a read that throws
                // leaves the previous _shape in place.
                _shape = shape;
            }
            finally
            {
                _canClose = true;
            }
            _isFeatureUsageEnabled = true;
            
        }

        protected override void Update()
        {
            UpdateDivisions();

            if (_isFeatureUsageEnabled)
            {
                FeatureUsageHelper.Update("PPT.DIAGRAMS.HARVEY.UPDATE");
            }
        }

        private void UpdateDivisions()
        {
            if (!_canClose)
            {
                return;
            }
            try
            {
                _canClose = false;

                LogHelper.Information("Trying to update contextual harvey");

                PptShape shapeOval =
                    _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL"];
                PptShape shapeBall =
                    _shape.GroupItems["POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL"];

                // The ball is drawn in front with no outline, so its filled wedge covers the oval.
                shapeBall.ZOrder(MsoZOrderCmd.msoBringToFront);
                shapeOval.LineForeColor = _puColorCurrent;
                shapeBall.FillForeColor = _puColorCurrent;
                shapeBall.LineVisible = MsoTriState.msoFalse;
                // Percentage to angle: 25 gives 90 and 100 gives 360.
                shapeBall.Adjustments[2] = _percentage*360f/100;
                // At 0 the wedge turns white and the oval returns to the front, so the oval's
                // coloured outline is drawn over it.
                if (_percentage == 0)
                {
                    shapeBall.FillForeColor = ColorHelper.WhiteColor;
                    shapeOval.ZOrder(MsoZOrderCmd.msoBringToFront);
                }
                // Stored so the next Initialize reads the exact integer instead of deriving it
                // from the angle.
                _shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE", _percentage.ToString());
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// A colour change runs the full redraw, which repaints from _puColorCurrent and also
        /// records a feature use.
        /// </summary>
        protected override void UpdateColors()
        {
            Update();
        }

        /// <summary>
        /// Finds the oval and the ball by their legacy name tags through ShapeHelper and renames
        /// them to the names used here.
        /// </summary>
        public override void PerformMigrationIfNeeded(Shape shape)
        {
            PerformMigrationWithTag(shape, "POWER_USER_CONTEXTUAL_SHAPE_NAME", "POWER_USER_CONTEXTUAL_SHAPE_NAME_OVAL", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL");
            PerformMigrationWithTag(shape, "POWER_USER_CONTEXTUAL_SHAPE_NAME", "POWER_USER_CONTEXTUAL_SHAPE_NAME_BALL", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL");
            shape.Name = ContextualShapeTag;
        }

        /// <summary>
        /// Matches only a group of exactly two items, the oval and the ball.
        /// </summary>
        protected override bool IsContextualShape(Shape shape)
        {
            if (shape.GroupItems.Count != 2)
            {
                return false;
            }
            return shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL") &&
                shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL");
        }


        /// <summary>
        /// True unless the selection holds only the Harvey group itself.
        /// </summary>
        [SuppressMessage("ReSharper", "LoopCanBeConvertedToQuery")]
        public bool MustClose(Selection selection)
        {
            return MustCloseInternal(selection, shape => shape.Id == _shape.Id);
        }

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

        /// <summary>
        /// Created once on first read and then reused. The string parameter goes through
        /// Convert.ToInt32, so "25" sets 25, null sets 0 and a non-numeric string throws
        /// FormatException.
        /// </summary>
        public ICommand UpdatePercentageCommand
        {
            get
            {
                return _updatePercentageCommand ?? (_updatePercentageCommand =
                    RelayCommandFactory.CreateRelayCommand<string>(percentage =>
                        Percentage = Convert.ToInt32(percentage)));
            }
        }
    }
}
