/*
 * Drives a grouped PowerPoint traffic-light shape: a command sets the selected light, and Update
 * gives that lamp sub-shape a bright fill and the other two dark fills, while a separate flag
 * shows or hides six side lamps and swaps the preview image. Initialize binds Shape and reads the
 * side-lamp state back from the shape, so it has to run before the setters touch Shape. Update
 * does nothing while _canClose is false, and both Initialize and Update hold it false while they
 * run. Groups are recognised by an exact sub-item count and names, and older sub-item names can be
 * migrated to the tagged names.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using PuColor = ZaltaVan.Model.PuColor;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Logging;
namespace SydaRel.ViewModels.ContextualShapes
{
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using ZaltaVan.Model.Ppt;
    using SydaRel.Model.Helpers;
    using SydaRel.Model.Helpers.Extensions;
    using SydaRel.Model.Interfaces.Services;
    using SydaRel.ViewModels.ContextualShapes.Enums;
    using PuCommon.Model;
    using PuCommon.Model.Helpers;
    using ZaltaVan.Model.Resources;
    using ZaltaVan.Views.Helpers;

    internal class TrafficLightsContextualViewModel : BaseWindowContextualPptViewModel
    {
        /// <summary>
        /// Initialize does not read this from the shape, so after binding it keeps its previous
        /// value (the enum default at first) until the command sets it.
        /// </summary>
        private TrafficLightType _currentTrafficLightType;
        private bool _shouldShowCrossRoads;
        private CustomRelayCommand<TrafficLightType> _updateTrafficLightCommand;
        /// <summary>
        /// Sub-shapes are found by these names through GroupItems, so a group whose items carry
        /// other names fails the lookups here and in IsContextualShape.
        /// </summary>
        private const string TRAFFIC_LIGHT_LEFT_TOP = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_LEFT_TOP";
        private const string TRAFFIC_LIGHT_LEFT_CENTER = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_LEFT_CENTER";
        private const string TRAFFIC_LIGHT_LEFT_BOTTOM = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_LEFT_BOTTOM";
        private const string TRAFFIC_LIGHT_RIGHT_TOP = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_RIGHT_TOP";
        private const string TRAFFIC_LIGHT_RIGHT_CENTER = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_RIGHT_CENTER";
        private const string TRAFFIC_LIGHT_RIGHT_BOTTOM = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_RIGHT_BOTTOM";
        private const string TRAFFIC_LIGHT_GREEN = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_GREEN";
        private const string TRAFFIC_LIGHT_ORANGE = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_ORANGE";
        private const string TRAFFIC_LIGHT_RED = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_RED";
        protected override string ContextualShapeTag { get; } = "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS";
        /// <summary>
        /// Computed from ShouldShowCrossRoads, so its change notification is raised by hand
        /// wherever that flag or its backing field changes.
        /// </summary>
        public ImageSource TrafficLightImage => ShouldShowCrossRoads ? TrafficLightCrossRoads : TrafficLight;

        public TrafficLightType CurrentTrafficLightType
        {
            get => this._currentTrafficLightType;

            set
            {
                // The result of SetProperty is ignored, so choosing the same light again still
                // repaints all three lamps.
                this.SetProperty(() => this.CurrentTrafficLightType, ref this._currentTrafficLightType, value);
                this.Update();
            }
        }

        public bool ShouldShowCrossRoads
        {
            get => this._shouldShowCrossRoads;

            set
            {
                // Only an actual change raises the image notification and writes visibility to the
                // shape.
                if (this.SetProperty(() => this.ShouldShowCrossRoads, ref this._shouldShowCrossRoads, value))
                {
                    RaisePropertyChangedMvvmLight(nameof(TrafficLightImage));
                    UpdateVisibility(_shouldShowCrossRoads);
                }
            }
        }

        /// <summary>
        /// Built on first access and cached; each execution passes the chosen light to the
        /// CurrentTrafficLightType setter, which repaints.
        /// </summary>
        public ICommand UpdateTrafficLightCommand => _updateTrafficLightCommand
                                                     ?? (_updateTrafficLightCommand =
                                                         new CustomRelayCommand<TrafficLightType>(
                                                             (TrafficLightType trafficLightType) =>
                                                             {
                                                                 CurrentTrafficLightType = trafficLightType;
                                                             }));

        private ImageSource TrafficLight { get; } =
            ResourcesManager.GetImageSource("Traffic_light.png");

        private ImageSource TrafficLightCrossRoads { get; } = ResourcesManager.GetImageSource("Traffic_light_crossroads.png");

        public TrafficLightsContextualViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }

        protected override void UpdateColors()
        {
        }

        /// <summary>
        /// Takes the left-top lamp as the state of all six side lamps and writes the backing field
        /// directly, so the ShouldShowCrossRoads setter does not write that state back to the
        /// shape.
        /// </summary>
        public override void Initialize(Shape shape)
        {
            try
            {
                // Holding the flag false makes any Update triggered during binding return early.
                _canClose = false;
                Shape = shape;
                _shouldShowCrossRoads = Shape.GroupItems[TRAFFIC_LIGHT_LEFT_TOP].Visible == MsoTriState.msoTrue;
                RaisePropertyChangedMvvmLight(nameof(TrafficLightImage));
            }
            finally
            {
                _canClose = true;
            }
        }

        protected override void Update()
        {
            // Blocks re-entry while Initialize or another Update is running.
            if (!_canClose)
            {
                return;
            }
            try
            {
                _canClose = false;

                LogHelper.Information("Trying to update contextual traffic lights");

                // Each lamp gets its lit colour if selected and a dark one otherwise; for example,
                // choosing Orange gives green (0, 46, 21), orange (255, 192, 0) and red (108, 0,
                // 0).
                if (CurrentTrafficLightType == TrafficLightType.Green)
                {
                    Shape.GroupItems[TRAFFIC_LIGHT_GREEN].Fill.ForeColor.SetColor(new PuColor(0, 176, 80));
                }
                else
                {
                    Shape.GroupItems[TRAFFIC_LIGHT_GREEN].Fill.ForeColor.SetColor(new PuColor(0, 46, 21));
                }

                if (CurrentTrafficLightType == TrafficLightType.Orange)
                {
                    Shape.GroupItems[TRAFFIC_LIGHT_ORANGE].Fill.ForeColor.SetColor(new PuColor(255, 192, 0));
                }
                else
                {
                    Shape.GroupItems[TRAFFIC_LIGHT_ORANGE].Fill.ForeColor.SetColor(new PuColor(80, 61, 0));
                }

                if (CurrentTrafficLightType == TrafficLightType.Red)
                {
                    // The lit red comes from ColorHelper.RED_COLOR, unlike the inline values of
                    // the other two lamps.
                    Shape.GroupItems[TRAFFIC_LIGHT_RED].Fill.ForeColor.SetColor(ColorHelper.RED_COLOR);
                }
                else
                {
                    Shape.GroupItems[TRAFFIC_LIGHT_RED].Fill.ForeColor.SetColor(new PuColor(108, 0, 0));
                }
            }
            finally
            {
                // The finally block resets the flag even if a shape call throws, so later updates
                // are not blocked.
                _canClose = true;
            }
        }

        /// <summary>
        /// All six side lamps always get the same state, which is what lets Initialize read just
        /// one of them.
        /// </summary>
        private void UpdateVisibility(bool visible)
        {
            Shape.GroupItems[TRAFFIC_LIGHT_LEFT_TOP].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            Shape.GroupItems[TRAFFIC_LIGHT_LEFT_CENTER].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            Shape.GroupItems[TRAFFIC_LIGHT_LEFT_BOTTOM].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            Shape.GroupItems[TRAFFIC_LIGHT_RIGHT_TOP].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            Shape.GroupItems[TRAFFIC_LIGHT_RIGHT_CENTER].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            Shape.GroupItems[TRAFFIC_LIGHT_RIGHT_BOTTOM].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        }

        /// <summary>
        /// Each older sub-item name is passed with its tagged replacement, and the group itself is
        /// then renamed to the contextual tag.
        /// </summary>
        public override void PerformMigrationIfNeeded(Shape shape)
        {
            PerformMigration(shape, "Trafic_light_left_top", TRAFFIC_LIGHT_LEFT_TOP);
            PerformMigration(shape, "Trafic_light_left_center", TRAFFIC_LIGHT_LEFT_CENTER);
            PerformMigration(shape, "Trafic_light_left_bottom", TRAFFIC_LIGHT_LEFT_BOTTOM);
            PerformMigration(shape, "Trafic_light_right_top", TRAFFIC_LIGHT_RIGHT_TOP);
            PerformMigration(shape, "Trafic_light_right_center", TRAFFIC_LIGHT_RIGHT_CENTER);
            PerformMigration(shape, "Trafic_light_right_bottom", TRAFFIC_LIGHT_RIGHT_BOTTOM);
            PerformMigration(shape, "Trafic_light_green", TRAFFIC_LIGHT_GREEN);
            PerformMigration(shape, "Trafic_light_orange", TRAFFIC_LIGHT_ORANGE);
            PerformMigration(shape, "Trafic_light_red", TRAFFIC_LIGHT_RED);
            shape.Name = ContextualShapeTag;
        }

        protected override bool IsContextualShape(Shape shape)
        {
            // Checking the count first rejects groups with extra or missing items before any name
            // lookup; 14 matches the nine named constants plus the two connectors, two main parts
            // and the top listed below, so every item must carry one of these names.
            if (shape.GroupItems.Count != 14)
            {
                return false;
            }
            return shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_LEFT_BOTTOM)
                && shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_LEFT_CENTER)
                && shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_LEFT_TOP)
                && shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_RIGHT_BOTTOM)
                && shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_RIGHT_CENTER)
                && shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_RIGHT_TOP)
                && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_CONNECTOR_1")
                && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_CONNECTOR_2")
                && shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_GREEN)
                && shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_ORANGE)
                && shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_RED)
                && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_MAIN_2")
                && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_MAIN_1")
                && shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS_TOP");
        }
    }
}
