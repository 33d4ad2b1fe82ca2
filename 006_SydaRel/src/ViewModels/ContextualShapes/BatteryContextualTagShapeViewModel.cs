/*
 * Drives a grouped battery diagram on a PowerPoint slide. Initialize reads the current percentage
 * and fill color from named group items. Update then resizes the charge bar to that percentage,
 * moves the pieces above it, writes the percentage text and recolors the charge pieces. Both a
 * percentage change and a color update end in Update. Initialize, Update and the base share the
 * _canClose flag to guard against nested updates, and Initialize must set _shape before Update,
 * MustClose or the Percentage setter run.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes;

internal class BatteryContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
{
    /// <summary>
    /// Names of the group items this class reads or moves; IsContextualShape also requires two
    /// further item names.
    /// </summary>
    private const string BatteryChargeBorderTop = "POWER_USER_CONTEXTUAL_SHAPES_BATTERY_CHARGE_BORDER_TOP";
    private const string BatteryChargeTop = "POWER_USER_CONTEXTUAL_SHAPES_BATTERY_CHARGE_TOP";
    private const string BatteryChargeMain = "POWER_USER_CONTEXTUAL_SHAPES_BATTERY_CHARGE_MAIN";
    private const string BatteryChargeBottom = "POWER_USER_CONTEXTUAL_SHAPES_BATTERY_CHARGE_BOTTOM";
    private const string Battery = "POWER_USER_CONTEXTUAL_SHAPES_BATTERY_BATTERY";
    private const string BatteryPercentageValue = "POWER_USER_CONTEXTUAL_SHAPES_BATTERY_PERCENTAGE_VALUE";
    /// <summary>
    /// Controls usage counting in Update; it is true only after Initialize completes without an
    /// exception.
    /// </summary>
    private bool _isFeatureUsageEnabled;

    public BatteryContextualTagShapeViewModel(IOfficeColorProvider colorProvider, IShapeHelper shapeHelper) : base(colorProvider, shapeHelper)
    {

    }

    protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_BATTERY";

    protected override void UpdateColors()
    {
        Update();
    }

    public override void Initialize(PptShape shape)
    {
        _isFeatureUsageEnabled = false;
        try
        {
            // Cleared while state is read, so an Update reached during initialization returns
            // early; the finally restores it even if a lookup throws.
            _canClose = false;
            _percentage = GetPercentage(shape.GroupItems[BatteryPercentageValue]);
            // The bottom charge piece supplies the color that Update later applies to all four
            // charge pieces.
            _puColorCurrent = shape.GroupItems[BatteryChargeBottom].FillForeColor;
            _shape = shape;

        }
        finally
        {
            _canClose = true;
        }
        _isFeatureUsageEnabled = true;
    }

    private int _percentage;

    protected override void Update()
    {
        // Re-entry guard: setting shape properties below can call Update again, and the nested
        // call returns at once. It sits before the try, so that return leaves the flag held.
        if (!_canClose) return;
        try
        {
            _canClose = false;
            PuCommon.Model.Logging.LogHelper.Information("Trying to update contextual battery");
            // Usable charge height is 76% of the battery outline; e.g. an outline of 200 gives
            // 152, and at 50% the main bar becomes 76 high, with its top set 76 above the bottom
            // piece's top so the bar grows upward.
            var height = _shape.GroupItems[Battery].Height * 76 / 100;
            _shape.GroupItems[BatteryChargeMain].Height = height * _percentage / 100;
            _shape.GroupItems[BatteryChargeMain].Top = _shape.GroupItems[BatteryChargeBottom].Top - _shape.GroupItems[BatteryChargeMain].Height;
            // Both cap pieces sit directly on the bar's new top, so they follow it as the
            // percentage changes.
            _shape.GroupItems[BatteryChargeBorderTop].Top = _shape.GroupItems[BatteryChargeMain].Top - _shape.GroupItems[BatteryChargeBorderTop].Height;
            _shape.GroupItems[BatteryChargeTop].Top = _shape.GroupItems[BatteryChargeMain].Top - _shape.GroupItems[BatteryChargeTop].Height;
            _shape.GroupItems[BatteryPercentageValue].Text = _percentage + "%";

            _shape.GroupItems[BatteryChargeBorderTop].FillForeColor = _puColorCurrent;
            _shape.GroupItems[BatteryChargeBottom].FillForeColor = _puColorCurrent;
            _shape.GroupItems[BatteryChargeTop].FillForeColor = _puColorCurrent;
            _shape.GroupItems[BatteryChargeMain].FillForeColor = _puColorCurrent;
            // Counts only updates made after Initialize has completed, not ones reached while it
            // runs.
            if (_isFeatureUsageEnabled== true)
            {
                FeatureUsageHelper.Update("PPT.DIAGRAMS.BATTERY.UPDATE", 1);
            }
        }
        finally
        {
            _canClose = true;
        }
    }

    /// <summary>
    /// Renames the six tracked group items from their older names to the tag constants, then
    /// renames the group itself to the contextual tag.
    /// </summary>
    public override void PerformMigrationIfNeeded(Shape shape)
    {
        PerformMigration(shape, "Battery_charge_border_top", BatteryChargeBorderTop);
        PerformMigration(shape, "Battery_charge_top", BatteryChargeTop);
        PerformMigration(shape, "Battery_charge_main", BatteryChargeMain);
        PerformMigration(shape, "Battery_charge_bottom", BatteryChargeBottom);
        PerformMigration(shape, "Battery", Battery);
        PerformMigration(shape, "Battery_percentage_value", BatteryPercentageValue);
        shape.Name = ContextualShapeTag;
    }

    protected override bool IsContextualShape(Shape shape)
    {
        // The group needs exactly eight items carrying all eight listed names; any extra or
        // missing item rejects the shape.
        if (shape.GroupItems.Count != 8) return false;
        return shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_BATTERY_TOP") &&
               shape.GroupItems.HasSubItem("POWER_USER_CONTEXTUAL_SHAPES_BATTERY_CIRCLE") &&
                shape.GroupItems.HasSubItem(BatteryPercentageValue) &&
                shape.GroupItems.HasSubItem(Battery) &&
                shape.GroupItems.HasSubItem(BatteryChargeBorderTop) &&
                shape.GroupItems.HasSubItem(BatteryChargeTop) &&
                shape.GroupItems.HasSubItem(BatteryChargeMain) &&
                shape.GroupItems.HasSubItem(BatteryChargeBottom);
    }

    public bool MustClose(Selection selection)
    {
        // Compares selected shapes by Id against the shape stored by Initialize.
        return MustCloseInternal(selection, shape => shape.Id == _shape.Id);
    }

    public int Percentage
    {
        get => _percentage;
        set
        {
            // Update runs only when SetProperty reports a changed value, so assigning the same
            // percentage does nothing.
            if (SetProperty(ref _percentage, value))
            {
                Update();
            }
        }
    }
}
