// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Shape
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// A shape on this base supports none of PowerPoint's Shape members until a subclass overrides
    /// them, and getters, setters and methods alike throw NotSupportedException. The probes Type,
    /// HasTextFrame, HasTable and HasChart throw too, where PowerPoint answers them for every
    /// shape, so code that checks a shape's kind before using it fails at the check rather than at
    /// the use.
    /// </summary>
    public abstract class ShapeBase : Microsoft.Office.Interop.PowerPoint.Shape
    {
        public virtual Microsoft.Office.Interop.PowerPoint.FillFormat Fill { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.LineFormat Line { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void Copy() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ActionSettings ActionSettings { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Adjustments Adjustments { get => throw new NotSupportedException(); }
        public virtual string AlternativeText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void ApplyAnimation() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoAutoShapeType AutoShapeType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.CalloutFormat Callout { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Chart Chart { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ConnectorFormat ConnectorFormat { get => throw new NotSupportedException(); }
        /// <summary>
        /// Delete throws here, where PowerPoint removes the shape from its slide.
        /// </summary>
        public virtual void Delete() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ShapeRange Duplicate() { throw new NotSupportedException(); }
        public virtual void Export(string PathName, Microsoft.Office.Interop.PowerPoint.PpShapeFormat Filter, int ScaleWidth = 0, int ScaleHeight = 0, Microsoft.Office.Interop.PowerPoint.PpExportMode ExportMode = (Microsoft.Office.Interop.PowerPoint.PpExportMode)(1)) { throw new NotSupportedException(); }
        public virtual void Flip(Microsoft.Office.Core.MsoFlipCmd FlipCmd) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.GlowFormat Glow { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.GroupShapes GroupItems { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasChart { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasSmartArt { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasTable { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasTextFrame { get => throw new NotSupportedException(); }
        public virtual float Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HorizontalFlip { get => throw new NotSupportedException(); }
        public virtual int Id { get => throw new NotSupportedException(); }
        public virtual void IncrementRotation(float Increment) { throw new NotSupportedException(); }
        public virtual float Left { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.LinkFormat LinkFormat { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState LockAspectRatio { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape ParentGroup { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Child { get => throw new NotSupportedException(); }
        public virtual void PickupAnimation() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PictureFormat PictureFormat { get => throw new NotSupportedException(); }
        /// <summary>
        /// PlaceholderFormat throws for every shape here, where PowerPoint returns a format for
        /// placeholder shapes.
        /// </summary>
        public virtual Microsoft.Office.Interop.PowerPoint.PlaceholderFormat PlaceholderFormat { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.ReflectionFormat Reflection { get => throw new NotSupportedException(); }
        public virtual float Rotation { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void ScaleHeight(float Factor, Microsoft.Office.Core.MsoTriState RelativeToOriginalSize, Microsoft.Office.Core.MsoScaleFrom fScale = (Microsoft.Office.Core.MsoScaleFrom)(0)) { throw new NotSupportedException(); }
        public virtual void ScaleWidth(float Factor, Microsoft.Office.Core.MsoTriState RelativeToOriginalSize, Microsoft.Office.Core.MsoScaleFrom fScale = (Microsoft.Office.Core.MsoScaleFrom)(0)) { throw new NotSupportedException(); }
        public virtual void Select(Microsoft.Office.Core.MsoTriState Replace = (Microsoft.Office.Core.MsoTriState)(-1)) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ShadowFormat Shadow { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.SmartArt SmartArt { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.SoftEdgeFormat SoftEdge { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Table Table { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Tags Tags { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextFrame TextFrame { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextFrame2 TextFrame2 { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ThreeDFormat ThreeD { get => throw new NotSupportedException(); }
        public virtual float Top { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoShapeType Type { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ShapeRange Ungroup() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState VerticalFlip { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void ZOrder(Microsoft.Office.Core.MsoZOrderCmd ZOrderCmd) { throw new NotSupportedException(); }
        public virtual int ZOrderPosition { get => throw new NotSupportedException(); }
        public virtual void SetShapesDefaultProperties() { throw new NotSupportedException(); }
    }
}
