// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Shapes (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Shapes : IEnumerable
    {
        Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);
        Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY);
        Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width = -1, float Height = -1);
        Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height);
        Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);
        int Count { get; }
        Shape Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Shape this[object Index] { get; }
    }
}
