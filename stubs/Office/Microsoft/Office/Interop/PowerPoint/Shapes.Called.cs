// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Shapes (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface Shapes
    {
        Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);
        Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width = -1, float Height = -1);
        Shape AddPlaceholder(PpPlaceholderType Type, float Left = -1, float Top = -1, float Width = -1, float Height = -1);
        Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height);
        Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);
        MsoTriState HasTitle { get; }
        ShapeRange Paste();
        Placeholders Placeholders { get; }
        ShapeRange Range(object Index = null);
        Shape Title { get; }
        int Count { get; }
        Shape Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Shape this[object Index] { get; }
        ShapeRange PasteSpecial(PpPasteDataType DataType = PpPasteDataType.ppPasteDefault, MsoTriState DisplayAsIcon = MsoTriState.msoFalse, string IconFileName = "", int IconIndex = 0, string IconLabel = "", MsoTriState Link = MsoTriState.msoFalse);
    }
}
