// Every member of Microsoft.Office.Interop.Excel.Shape as a virtual member that throws NotSupportedException, so the
// in-memory classes override only what the jobs reach.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace OfficeStandIn.Excel
{
    public abstract class ShapeBase : Microsoft.Office.Interop.Excel.Shape
    {
        public virtual Microsoft.Office.Interop.Excel.Adjustments Adjustments { get => throw new NotSupportedException(); }
        public virtual string AlternativeText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual MsoAutoShapeType AutoShapeType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Chart Chart { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.ConnectorFormat ConnectorFormat { get => throw new NotSupportedException(); }
        /// <summary>
        /// Excel removes the shape from its sheet; this stub throws and keeps nothing to remove.
        /// </summary>
        public virtual void Delete() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.FillFormat Fill { get => throw new NotSupportedException(); }
        public virtual GlowFormat Glow { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.GroupShapes GroupItems { get => throw new NotSupportedException(); }
        public virtual MsoTriState HasChart { get => throw new NotSupportedException(); }
        public virtual float Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual int ID { get => throw new NotSupportedException(); }
        public virtual float Left { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.LineFormat Line { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.LinkFormat LinkFormat { get => throw new NotSupportedException(); }
        public virtual MsoTriState LockAspectRatio { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual ReflectionFormat Reflection { get => throw new NotSupportedException(); }
        public virtual void Select(object Replace = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.ShadowFormat Shadow { get => throw new NotSupportedException(); }
        public virtual SoftEdgeFormat SoftEdge { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.TextFrame TextFrame { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.TextFrame2 TextFrame2 { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.ThreeDFormat ThreeD { get => throw new NotSupportedException(); }
        public virtual float Top { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range TopLeftCell { get => throw new NotSupportedException(); }
        public virtual MsoShapeType Type { get => throw new NotSupportedException(); }
        /// <summary>
        /// Excel splits a group into its member shapes and returns them as a ShapeRange; this stub
        /// throws instead.
        /// </summary>
        public virtual Microsoft.Office.Interop.Excel.ShapeRange Ungroup() { throw new NotSupportedException(); }
        public virtual MsoTriState Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void ZOrder(MsoZOrderCmd ZOrderCmd) { throw new NotSupportedException(); }
    }
}
