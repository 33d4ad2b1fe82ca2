// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Shapes
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// Every member here throws NotSupportedException until a derived class overrides it, unlike
    /// PowerPoint's Shapes, which adds, counts and returns the shapes on a slide; Count, Item and
    /// the indexer throw too.
    /// </summary>
    public abstract class ShapesBase : Microsoft.Office.Interop.PowerPoint.Shapes
    {
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape AddPicture(string FileName, Microsoft.Office.Core.MsoTriState LinkToFile, Microsoft.Office.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width = -1f, float Height = -1f) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape AddPlaceholder(Microsoft.Office.Interop.PowerPoint.PpPlaceholderType Type, float Left = -1f, float Top = -1f, float Width = -1f, float Height = -1f) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape AddShape(Microsoft.Office.Core.MsoAutoShapeType Type, float Left, float Top, float Width, float Height) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape AddTextbox(Microsoft.Office.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasTitle { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ShapeRange Paste() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Placeholders Placeholders { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ShapeRange Range(object Index = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape Title { get => throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shape Item(object Index) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual Microsoft.Office.Interop.PowerPoint.Shape this[object Index] { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ShapeRange PasteSpecial(Microsoft.Office.Interop.PowerPoint.PpPasteDataType DataType = Microsoft.Office.Interop.PowerPoint.PpPasteDataType.ppPasteDefault, Microsoft.Office.Core.MsoTriState DisplayAsIcon = Microsoft.Office.Core.MsoTriState.msoFalse, string IconFileName = "", int IconIndex = 0, string IconLabel = "", Microsoft.Office.Core.MsoTriState Link = Microsoft.Office.Core.MsoTriState.msoFalse) { throw new NotSupportedException(); }
    }
}
