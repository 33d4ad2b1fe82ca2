// Every member of Microsoft.Office.Interop.Excel.Shapes as a virtual member that throws NotSupportedException, so the
// in-memory classes override only what the jobs reach.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace OfficeStandIn.Excel
{
    public abstract class ShapesBase : Microsoft.Office.Interop.Excel.Shapes
    {
        public virtual Microsoft.Office.Interop.Excel.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width = -1, float Height = -1) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height) { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        /// <summary>
        /// Excel's Item takes a 1-based index or a shape name; this stub throws for both, as does
        /// the indexer below.
        /// </summary>
        public virtual Microsoft.Office.Interop.Excel.Shape Item(object Index) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual Microsoft.Office.Interop.Excel.Shape this[object Index] { get => throw new NotSupportedException(); }
        public virtual IEnumerator GetEnumerator() { throw new NotSupportedException(); }
    }
}
