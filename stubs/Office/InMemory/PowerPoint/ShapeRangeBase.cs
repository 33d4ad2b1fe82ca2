// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.ShapeRange
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// Every ShapeRange member throws NotSupportedException until a subclass overrides it, where
    /// PowerPoint applies properties and commands to all shapes in the range at once.
    /// </summary>
    public abstract class ShapeRangeBase : Microsoft.Office.Interop.PowerPoint.ShapeRange
    {
        public virtual void Select(Microsoft.Office.Core.MsoTriState Replace = (Microsoft.Office.Core.MsoTriState)(-1)) { throw new NotSupportedException(); }
        public virtual string AlternativeText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.FillFormat Fill { get => throw new NotSupportedException(); }
        public virtual void Copy() { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual void Delete() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape Group() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.GroupShapes GroupItems { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasChart { get => throw new NotSupportedException(); }
        public virtual float Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Left { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.LineFormat Line { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState LockAspectRatio { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PlaceholderFormat PlaceholderFormat { get => throw new NotSupportedException(); }
        public virtual float Top { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoShapeType Type { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ShapeRange Ungroup() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape Item(object Index) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual Microsoft.Office.Interop.PowerPoint.Shape this[object Index] { get => throw new NotSupportedException(); }
        /// <summary>
        /// Enumerating throws too, so a foreach over a range fails unless a subclass overrides
        /// GetEnumerator, where PowerPoint yields each shape in the range.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public virtual void Distribute(Microsoft.Office.Core.MsoDistributeCmd DistributeCmd, Microsoft.Office.Core.MsoTriState RelativeTo) { throw new NotSupportedException(); }
        public virtual void MergeShapes(Microsoft.Office.Core.MsoMergeCmd MergeCmd, Microsoft.Office.Interop.PowerPoint.Shape PrimaryShape = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Adjustments Adjustments { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoAutoShapeType AutoShapeType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextFrame TextFrame { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Tags Tags { get => throw new NotSupportedException(); }
    }
}
