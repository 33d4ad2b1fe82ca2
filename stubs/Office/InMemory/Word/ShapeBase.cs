// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Shape
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    /// <summary>
    /// Every member throws NotSupportedException unless a derived class overrides it, unlike Word's
    /// Shape, which reports and changes its position, size, fill, text and visibility.
    /// </summary>
    public abstract class ShapeBase : Microsoft.Office.Interop.Word.Shape
    {
        public virtual Microsoft.Office.Interop.Word.Adjustments Adjustments { get => throw new NotSupportedException(); }
        public virtual string AlternativeText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoAutoShapeType AutoShapeType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Chart Chart { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.ConnectorFormat ConnectorFormat { get => throw new NotSupportedException(); }
        public virtual void Delete() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.FillFormat Fill { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.GroupShapes GroupItems { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasChart { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasSmartArt { get => throw new NotSupportedException(); }
        public virtual float Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual int ID { get => throw new NotSupportedException(); }
        public virtual float Left { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.LineFormat Line { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState LockAspectRatio { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual void Select(ref object Replace) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.ShadowFormat Shadow { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.TextFrame TextFrame { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.TextFrame2 TextFrame2 { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.ThreeDFormat ThreeD { get => throw new NotSupportedException(); }
        public virtual float Top { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoShapeType Type { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.ShapeRange Ungroup() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void ZOrder(Microsoft.Office.Core.MsoZOrderCmd ZOrderCmd) { throw new NotSupportedException(); }
        public virtual void Select(object Replace = null) { throw new NotSupportedException(); }
    }
}
