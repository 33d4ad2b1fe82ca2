// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.ShapeRange (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ShapeRange : IEnumerable
    {
        void Select(MsoTriState Replace = MsoTriState.msoTrue);
        string AlternativeText { get; set; }
        FillFormat Fill { get; }
        void Copy();
        int Count { get; }
        void Delete();
        void Distribute(Microsoft.Office.Core.MsoDistributeCmd DistributeCmd, Microsoft.Office.Core.MsoTriState RelativeTo);
        Shape Group();
        GroupShapes GroupItems { get; }
        MsoTriState HasChart { get; }
        float Height { get; set; }
        float Left { get; set; }
        LineFormat Line { get; }
        MsoTriState LockAspectRatio { get; set; }
        string Name { get; set; }
        PlaceholderFormat PlaceholderFormat { get; }
        float Top { get; set; }
        MsoShapeType Type { get; }
        ShapeRange Ungroup();
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        Shape Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Shape this[object Index] { get; }
        void MergeShapes(MsoMergeCmd MergeCmd, Shape PrimaryShape = null);
        TextFrame TextFrame { get; }
        MsoAutoShapeType AutoShapeType { get; set; }
        Adjustments Adjustments { get; }
        Tags Tags { get; }
    }
}
