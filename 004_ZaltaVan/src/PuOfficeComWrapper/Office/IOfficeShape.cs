/*
 * Defines one contract for a shape in any Office application. Callers can read and change
 * position, size, line, fill, font, text, 3-D, shadow and grouping without knowing which
 * application holds the shape. Values use the shared Office enums from Microsoft.Office.Core and
 * PuColor for colours. The wrapped shape and its parent are exposed only as object, and
 * OfficeApplication tells which application the shape belongs to.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuCommon.Model;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Office;

namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// One shape of PowerPoint, Excel or Word behind the same members: the set every shape wrapper
    /// of the add-ins implements (PptShape, ExcelShape, WordShape, WordShapeDynamic).
    /// </summary>
    public interface IOfficeShape
    {
        /// <summary>
        /// Typed as object, so the interface needs no application-specific interop type.
        /// </summary>
        object Shape { get; }
        string Name { get; set; }
        string NameToLower { get; }
        int Id { get; }
        float Left { get; set; }
        float LeftOffice { get; }
        float Top { get; set; }
        float TopOffice { get; }
        float Width { get; set; }
        float Height { get; set; }
        /// <summary>
        /// Group members are wrapped as IOfficeShape, so they can be handled like any other shape.
        /// </summary>
        List<IOfficeShape> GroupItemsOfficeShape { get; }
        MsoTriState Visible { get; set; }
        MsoTriState LineVisible { get; set; }
        float LineTransparency { get; set; }
        float LineWeight { get; set; }
        MsoTriState FillVisible { get; set; }
        float FillTransparency { get; set; }
        PuColor LineForeColor { get; set; }
        PuColor FillForeColor { get; set; }
        PuColor FontFillForeColor { get; set; }
        MsoTriState FontBold { get; set; }
        MsoTriState FontItalic { get; set; }
        float FontSize { get; set; }
        MsoTextUnderlineType FontUnderlineStyle { get; set; }
        PuColor FillGradientStops1Color { get; set; }
        PuColor FillGradientStops2Color { get; set; }
        string Text { get; set; }
        MsoBevelType ThreeDBevelTopType { get; set; }
        float ThreeDBevelTopDepth { get; set; }
        float ThreeDBevelTopInset { get; set; }
        MsoTriState LockAspectRatio { get; set; }
        MsoTriState WordWrap { get; set; }
        MsoAutoSize AutoSize { get; set; }
        object TextFrameAutoSize { get; set; }
        string AlternativeText { get; set; }
        MsoParagraphAlignment ParagraphFormatAlignment2 { get; set; }
        MsoVerticalAnchor VerticalAnchor2 { get; set; }
        MsoHorizontalAnchor HorizontalAnchor2 { get; set; }
        PuAdjustments Adjustments { get; }
        MsoLineDashStyle LineDashStyle { get; set; }
        MsoPresetLightingDirection ThreeDPresetLightingDirection { get; set; }
        MsoPresetLightingSoftness ThreeDPresetLightingSoftness { get; set; }
        MsoLightRigType ThreeDPresetLighting { get; set; }
        float ThreeDLightAngle { get; set; }
        PuColor ShadowForeColorRgb { get; set; }
        float ShadowTransparency { get; set; }
        float ShadowSize { get; set; }
        float ShadowBlur { get; set; }
        float ShadowOffsetX { get; set; }
        float ShadowOffsetY { get; set; }
        MsoAutoShapeType AutoShapeType { get; set; }
        MsoShapeType Type { get; }
        object Parent { get; }
        OfficeApplication OfficeApplication { get; }

        void Select(bool shouldReplace = true);
        void Delete();
        /// <summary>
        /// These three methods take a key string, while AlternativeText gets and sets one whole
        /// string.
        /// </summary>
        bool HasAlternativeTextKey(string key);
        void SetAlternativeTextKeyValue(string key, string value);
        string GetAlternativeTextValue(string key);
        void ZOrder(MsoZOrderCmd msoZOrderCmd);
        bool IsGroup();
        /// <summary>
        /// Returns object, so each implementation can give back its own application's result type.
        /// </summary>
        object UnGroup();
        bool HasFill();
        bool HasLine();
        bool HasText();
        void FillSolid();
        /// <summary>
        /// Connects the connector's start or end to another wrapped shape at a numbered connection
        /// site.
        /// </summary>
        void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite);
        void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite);
        void RemoveShapeEffects();
        bool IsLocked();
    }
}
