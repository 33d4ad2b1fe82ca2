// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Shape (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Shape
    {
        Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        MsoAutoShapeType AutoShapeType { get; set; }
        Chart Chart { get; }
        ConnectorFormat ConnectorFormat { get; }
        void Delete();
        FillFormat Fill { get; }
        GlowFormat Glow { get; }
        GroupShapes GroupItems { get; }
        MsoTriState HasChart { get; }
        float Height { get; set; }
        int ID { get; }
        float Left { get; set; }
        LineFormat Line { get; }
        LinkFormat LinkFormat { get; }
        MsoTriState LockAspectRatio { get; set; }
        string Name { get; set; }
        dynamic Parent { get; }
        ReflectionFormat Reflection { get; }
        /// <summary>
        /// Leaving out Replace passes null in this stub, whereas the Excel interop assembly marks
        /// Replace as optional with no default, so C# passes Type.Missing for it there.
        /// </summary>
        void Select(object Replace = null);
        ShadowFormat Shadow { get; }
        SoftEdgeFormat SoftEdge { get; }
        TextFrame TextFrame { get; }
        TextFrame2 TextFrame2 { get; }
        ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        Range TopLeftCell { get; }
        MsoShapeType Type { get; }
        ShapeRange Ungroup();
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        void ZOrder(MsoZOrderCmd ZOrderCmd);
    }
}
