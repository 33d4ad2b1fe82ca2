/*
 * Backs the contextual window for a grouped traffic-light shape whose parts are found by fixed
 * names: three lamps and six side parts. Choosing a lamp through UpdateTrafficLightCommand sets
 * CurrentTrafficLightType, and that setter calls Update to recolour all three lamps. Changing
 * ShouldShowCrossRoads shows or hides the six side parts and swaps the preview image. Initialize
 * binds the shape and takes the crossroads state from the shape's left-top part.
 * PerformMigrationIfNeeded maps older part names to the current constants, and IsContextualShape
 * recognises the group by its 14 items and their names.
 */
using ZaltaVan.ViewModels.Common;
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using SydaRel.Model.COM;
using SydaRel.ViewModels.ContextualShapes.Enums;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Helpers.Extensions;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using Microsoft.Office.Interop.PowerPoint;
using MsoTriState = Microsoft.Office.Core.MsoTriState;


namespace SydaRel.ViewModels.ContextualShapes
{
    internal class TrafficLightsContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        /// <summary>
        /// This flag is cleared at the start of Initialize and set once it has finished; Update
        /// records feature usage only while it is true.
        /// </summary>
        private bool _isFeatureUsageEnabled;
        private System.Windows.Input.ICommand _updateTrafficLightCommand;
        private TrafficLightType _currentTrafficLightType;
        /// <summary>
        /// Initialize writes this field directly, so loading the state does not call
        /// UpdateVisibility or change the shape.
        /// </summary>
        private bool _shouldShowCrossRoads;

        /// <summary>
        /// These are the sub-shape names looked up in GroupItems. The TRAFIC spelling is what the
        /// lookups and migration targets use.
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

        /// <summary>
        /// The two images are private and reach the view only through TrafficLightImage.
        /// </summary>
        private ImageSource TrafficLight { get; } = ResourcesManager.GetImageSource("traffic_light_122x334.png");
        private ImageSource TrafficLightCrossRoads { get; } = ResourcesManager.GetImageSource("traffic_light_crossroads_218x334.png");

        public TrafficLightsContextualTagShapeViewModel(IOfficeColorProvider colorProvider, IShapeHelper shapeHelper)
            : base(colorProvider, shapeHelper)
        {
        }

        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS";

        /// <summary>
        /// The command takes a TrafficLightType parameter and only assigns it; the recolouring
        /// happens in the property setter.
        /// </summary>
        public ICommand UpdateTrafficLightCommand =>
            _updateTrafficLightCommand ?? (_updateTrafficLightCommand = RelayCommandFactory.CreateRelayCommand<TrafficLightType>(trafficLightType =>
            {

                CurrentTrafficLightType = trafficLightType;
            }));

        protected override void UpdateColors()
        {
        }

        public override void Initialize(PptShape shape)
        {
            _isFeatureUsageEnabled = false;
            try
            {
                _canClose = false;
                _shape = shape;
                // Only the left-top part's visibility is read. UpdateVisibility sets all six parts
                // together, so one part stands for the whole state.
                _shouldShowCrossRoads = _shape.GroupItems[TRAFFIC_LIGHT_LEFT_TOP].Visible == MsoTriState.msoTrue;
                // The image change is raised by hand because writing the field skips the
                // ShouldShowCrossRoads setter.
                RaisePropertyChangedMvvmLight("TrafficLightImage");
            }
            finally
            {
                _canClose = true;
            }
            _isFeatureUsageEnabled = true;
        }

        protected override void Update()
        {
            // The method returns at once while another guarded step holds _canClose false.
            if (!_canClose)
            {
                return;
            }
            try
            {
                _canClose = false;

                LogHelper.Information("Trying to update contextual traffic lights");


                // The lamp matching CurrentTrafficLightType gets its first colour, and the other
                // two get their second. For example, with Orange the green lamp becomes (0,46,21),
                // the orange lamp (255,192,0) and the red lamp (108,0,0). A type matching none of
                // the three leaves every lamp at its second colour.
                if (CurrentTrafficLightType == TrafficLightType.Green)
                {
                    _shape.GroupItems[TRAFFIC_LIGHT_GREEN].FillForeColor = PuColor.CreateFromRgb(0, 176, 80);
                }
                else
                {
                    _shape.GroupItems[TRAFFIC_LIGHT_GREEN].FillForeColor = PuColor.CreateFromRgb(0, 46, 21);
                }

                if (CurrentTrafficLightType == TrafficLightType.Orange)
                {
                    _shape.GroupItems[TRAFFIC_LIGHT_ORANGE].FillForeColor = PuColor.CreateFromRgb(255, 192, 0);
                }
                else
                {
                    _shape.GroupItems[TRAFFIC_LIGHT_ORANGE].FillForeColor = PuColor.CreateFromRgb(80, 61, 0);
                }

                if (CurrentTrafficLightType == TrafficLightType.Red)
                {
                    _shape.GroupItems[TRAFFIC_LIGHT_RED].FillForeColor = ColorHelper.RedColor;
                }
                else
                {
                    _shape.GroupItems[TRAFFIC_LIGHT_RED].FillForeColor = PuColor.CreateFromRgb(108, 0, 0);
                }

                // Each Update after Initialize has finished adds 1 to the traffic-lights usage
                // counter.
                if (_isFeatureUsageEnabled)
                {
                    FeatureUsageHelper.Update("PPT.DIAGRAMS.TRAFFIC_LIGHTS.UPDATE", 1);
                }

            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// All six side parts get the same state, and _shape must already be bound.
        /// </summary>
        private void UpdateVisibility(bool visible)
        {
            _shape.GroupItems[TRAFFIC_LIGHT_LEFT_TOP].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            _shape.GroupItems[TRAFFIC_LIGHT_LEFT_CENTER].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            _shape.GroupItems[TRAFFIC_LIGHT_LEFT_BOTTOM].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            _shape.GroupItems[TRAFFIC_LIGHT_RIGHT_TOP].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            _shape.GroupItems[TRAFFIC_LIGHT_RIGHT_CENTER].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            _shape.GroupItems[TRAFFIC_LIGHT_RIGHT_BOTTOM].Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        }

        /// <summary>
        /// Each older name is paired with its current constant and handed to PerformMigration. Only
        /// these nine parts are covered; afterwards the group itself is named after
        /// ContextualShapeTag.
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
            // The count test runs first, so a group of any other size fails before any name
            // lookup. The 14 names are the six side parts, the three lamps and five parts named
            // after ContextualShapeTag with a suffix.
            return shape.GroupItems.Count == 14 &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_LEFT_BOTTOM) &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_LEFT_CENTER) &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_LEFT_TOP) &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_RIGHT_BOTTOM) &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_RIGHT_CENTER) &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_RIGHT_TOP) &&
                shape.GroupItems.HasSubItem($"{ContextualShapeTag}_CONNECTOR_1") &&
                shape.GroupItems.HasSubItem($"{ContextualShapeTag}_CONNECTOR_2") &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_GREEN) &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_ORANGE) &&
                shape.GroupItems.HasSubItem(TRAFFIC_LIGHT_RED) &&
                shape.GroupItems.HasSubItem($"{ContextualShapeTag}_MAIN_2") &&
                shape.GroupItems.HasSubItem($"{ContextualShapeTag}_MAIN_1") &&
                shape.GroupItems.HasSubItem($"{ContextualShapeTag}_TOP");
        }

        public bool MustClose(Selection selection)
        {
            // The window stays open only while the bound shape, matched by Id, is selected, so
            // _shape must be set first.
            return MustCloseInternal(selection, shape=> shape.Id == _shape.Id);
        }

        /// <summary>
        /// The image follows the shape: when crossroads are shown it returns TrafficLightCrossRoads,
        /// otherwise TrafficLight.
        /// </summary>
        public ImageSource TrafficLightImage => ShouldShowCrossRoads ? TrafficLightCrossRoads : TrafficLight;

        public TrafficLightType CurrentTrafficLightType
        {
            get => _currentTrafficLightType; set
            {
                // The SetProperty result is ignored, so choosing the current lamp again still
                // recolours the lamps and counts another use.
                SetProperty(ref _currentTrafficLightType, value);

                Update();
            }
        }

        public bool ShouldShowCrossRoads
        {
            get => _shouldShowCrossRoads;
            set
            {
                // The image is re-raised and visibility is pushed to the six side parts only when
                // the value actually changes.
                if (SetProperty(ref _shouldShowCrossRoads, value))
                {
                    RaisePropertyChangedMvvmLight("TrafficLightImage");
                    UpdateVisibility(_shouldShowCrossRoads);
                }
            }
        }
    }
}
