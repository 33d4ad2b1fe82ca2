// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Shape (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface Shape
    {
        ActionSettings ActionSettings { get; }
        Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        void ApplyAnimation();
        MsoAutoShapeType AutoShapeType { get; set; }
        CalloutFormat Callout { get; }
        Chart Chart { get; }
        ConnectorFormat ConnectorFormat { get; }
        void Delete();
        ShapeRange Duplicate();
        void Export(string PathName, PpShapeFormat Filter, int ScaleWidth = 0, int ScaleHeight = 0, PpExportMode ExportMode = PpExportMode.ppRelativeToSlide);
        void Flip(MsoFlipCmd FlipCmd);
        GlowFormat Glow { get; }
        GroupShapes GroupItems { get; }
        MsoTriState HasChart { get; }
        MsoTriState HasSmartArt { get; }
        MsoTriState HasTable { get; }
        MsoTriState HasTextFrame { get; }
        float Height { get; set; }
        MsoTriState HorizontalFlip { get; }
        int Id { get; }
        void IncrementRotation(float Increment);
        float Left { get; set; }
        LinkFormat LinkFormat { get; }
        MsoTriState LockAspectRatio { get; set; }
        dynamic Parent { get; }
        Shape ParentGroup { get; }
        void PickupAnimation();
        PictureFormat PictureFormat { get; }
        PlaceholderFormat PlaceholderFormat { get; }
        ReflectionFormat Reflection { get; }
        float Rotation { get; set; }
        void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale = MsoScaleFrom.msoScaleFromTopLeft);
        void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale = MsoScaleFrom.msoScaleFromTopLeft);
        void Select(MsoTriState Replace = MsoTriState.msoTrue);
        ShadowFormat Shadow { get; }
        SmartArt SmartArt { get; }
        SoftEdgeFormat SoftEdge { get; }
        Table Table { get; }
        Tags Tags { get; }
        TextFrame TextFrame { get; }
        TextFrame2 TextFrame2 { get; }
        ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        MsoShapeType Type { get; }
        ShapeRange Ungroup();
        MsoTriState VerticalFlip { get; }
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        void ZOrder(MsoZOrderCmd ZOrderCmd);
        int ZOrderPosition { get; }
        void SetShapesDefaultProperties();
        MsoTriState Child { get; }
    }
}
