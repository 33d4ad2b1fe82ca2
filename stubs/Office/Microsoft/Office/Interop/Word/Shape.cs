// Stand-in for Word's type library Microsoft.Office.Interop.Word.Shape (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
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
        GroupShapes GroupItems { get; }
        MsoTriState HasChart { get; }
        MsoTriState HasSmartArt { get; }
        float Height { get; set; }
        int ID { get; }
        float Left { get; set; }
        LineFormat Line { get; }
        MsoTriState LockAspectRatio { get; set; }
        string Name { get; set; }
        dynamic Parent { get; }
        void Select(ref object Replace);
        /// <summary>
        /// Word's interop declares only the ref form, which C# lets callers omit on COM types; this
        /// overload lets such calls compile without COM.
        /// </summary>
        void Select(object Replace = null);
        ShadowFormat Shadow { get; }
        TextFrame TextFrame { get; }
        Microsoft.Office.Core.TextFrame2 TextFrame2 { get; }
        ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        MsoShapeType Type { get; }
        ShapeRange Ungroup();
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        void ZOrder(MsoZOrderCmd ZOrderCmd);
    }
}
