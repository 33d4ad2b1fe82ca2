/*
 * Exposes a Word shape's text anchoring, adjustments, line dash and arrowhead styles, and 3D
 * lighting as typed properties. Each getter reads from the text frame, line format or 3D format
 * object and casts the result to the matching Office enum or to float. Each setter calls the undo
 * service's SaveState before writing the new value, so the earlier state is recorded first.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.COM;

/// <summary>
/// Dynamic COM wrapper for Word Shape objects.
/// </summary>
public partial class WordShapeDynamic : IOfficeShape
{
    public MsoVerticalAnchor VerticalAnchor2
    {
        get => (MsoVerticalAnchor)GetTextFrame2().VerticalAnchor;
        set
        {
            // Saving before the write means the recorded state holds the old anchor, not the new
            // one.
            _undoService.SaveState();
            GetTextFrame2().VerticalAnchor = value;
        }
    }

    public MsoHorizontalAnchor HorizontalAnchor2
    {
        get => (MsoHorizontalAnchor)GetTextFrame2().HorizontalAnchor;
        set
        {
            _undoService.SaveState();
            GetTextFrame2().HorizontalAnchor = value;
        }
    }

    /// <summary>
    /// Built on first access and cached in _wordAdjustments, so later reads return the same
    /// wrapper; it gets the shape's adjustments and the shared undo service.
    /// </summary>
    public PuAdjustments Adjustments => _wordAdjustments ??= new WordAdjustments(_shape.Adjustments, _undoService);

    public MsoLineDashStyle LineDashStyle
    {
        get => (MsoLineDashStyle)GetLineFormat().DashStyle;
        set
        {
            _undoService.SaveState();
            GetLineFormat().DashStyle = value;
        }
    }
    public MsoArrowheadStyle LineEndArrowheadStyle
    {
        get => (MsoArrowheadStyle)GetLineFormat().EndArrowheadStyle;
        set
        {
            _undoService.SaveState();
            GetLineFormat().EndArrowheadStyle = value;
        }
    }

    /// <summary>
    /// Same pattern as the line properties, but the value is read from and written to the 3D format
    /// object.
    /// </summary>
    public MsoPresetLightingDirection ThreeDPresetLightingDirection
    {
        get => (MsoPresetLightingDirection)GetThreeDFormat().PresetLightingDirection;
        set
        {
            _undoService.SaveState();
            GetThreeDFormat().PresetLightingDirection = value;
        }
    }

    public MsoPresetLightingSoftness ThreeDPresetLightingSoftness
    {
        get => (MsoPresetLightingSoftness)GetThreeDFormat().PresetLightingSoftness;
        set
        {
            _undoService.SaveState();
            GetThreeDFormat().PresetLightingSoftness = value;
        }
    }

    public MsoLightRigType ThreeDPresetLighting
    {
        get => (MsoLightRigType)GetThreeDFormat().PresetLighting;
        set
        {
            _undoService.SaveState();
            GetThreeDFormat().PresetLighting = value;
        }
    }

    public float ThreeDLightAngle
    {
        // The COM value is cast to float on read, while the setter passes the float straight
        // through after saving undo state.
        get => (float)GetThreeDFormat().LightAngle;
        set 
        {
            _undoService.SaveState(); 
            GetThreeDFormat().LightAngle = value;
        }
    }
}
