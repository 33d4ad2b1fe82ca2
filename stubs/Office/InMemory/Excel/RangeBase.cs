// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Excel.Range
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Excel
{
    public abstract class RangeBase : Microsoft.Office.Interop.Excel.Range
    {
        public virtual dynamic Show() { throw new NotSupportedException(); }
        public virtual dynamic Delete(object Shift = null) { throw new NotSupportedException(); }
        public virtual dynamic Activate() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.AddressProperty Address { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Areas Areas { get => throw new NotSupportedException(); }
        public virtual dynamic AutoFit() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Borders Borders { get => throw new NotSupportedException(); }
        public virtual dynamic Calculate() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range Cells { get => throw new NotSupportedException(); }
        public virtual dynamic Clear() { throw new NotSupportedException(); }
        public virtual dynamic ClearFormats() { throw new NotSupportedException(); }
        public virtual int Column { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range Columns { get => throw new NotSupportedException(); }
        public virtual dynamic Copy(object Destination = null) { throw new NotSupportedException(); }
        public virtual dynamic CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)(1), Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)(-4147)) { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual dynamic Cut(object Destination = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.EndProperty End { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range EntireColumn { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range EntireRow { get => throw new NotSupportedException(); }
        /// <summary>
        /// Excel's Find returns null when nothing matches; this stub throws whatever arguments it
        /// gets, so a no-match path runs only if a subclass overrides Find.
        /// </summary>
        public virtual Microsoft.Office.Interop.Excel.Range Find(object What, object After = null, object LookIn = null, object LookAt = null, object SearchOrder = null, Microsoft.Office.Interop.Excel.XlSearchDirection SearchDirection = (Microsoft.Office.Interop.Excel.XlSearchDirection)(1), object MatchCase = null, object MatchByte = null, object SearchFormat = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Font Font { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.FormatConditions FormatConditions { get => throw new NotSupportedException(); }
        public virtual dynamic Formula { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic FormulaArray { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic FormulaLocal { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic HasArray { get => throw new NotSupportedException(); }
        public virtual dynamic HasFormula { get => throw new NotSupportedException(); }
        public virtual dynamic Height { get => throw new NotSupportedException(); }
        public virtual dynamic Hidden { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Insert(object Shift = null, object CopyOrigin = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Interior Interior { get => throw new NotSupportedException(); }
        public virtual dynamic Left { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range MergeArea { get => throw new NotSupportedException(); }
        public virtual dynamic MergeCells { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic NumberFormat { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual dynamic PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType Paste = (Microsoft.Office.Interop.Excel.XlPasteType)(-4104), Microsoft.Office.Interop.Excel.XlPasteSpecialOperation Operation = (Microsoft.Office.Interop.Excel.XlPasteSpecialOperation)(-4142), object SkipBlanks = null, object Transpose = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.PivotTable PivotTable { get => throw new NotSupportedException(); }
        public virtual int Row { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range Rows { get => throw new NotSupportedException(); }
        public virtual dynamic Select() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range SpecialCells(Microsoft.Office.Interop.Excel.XlCellType Type, object Value = null) { throw new NotSupportedException(); }
        public virtual dynamic Text { get => throw new NotSupportedException(); }
        public virtual dynamic Top { get => throw new NotSupportedException(); }
        public virtual dynamic UnMerge() { throw new NotSupportedException(); }
        /// <summary>
        /// Excel's Value reads one cell as a single value and a multi-cell range as a
        /// two-dimensional array, and writes the same way; here both the getter and the setter
        /// throw until a subclass overrides them.
        /// </summary>
        public virtual dynamic Value { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Value2 { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Width { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Worksheet Worksheet { get => throw new NotSupportedException(); }
        public virtual string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, Microsoft.Office.Interop.Excel.XlReferenceStyle ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)(1), object External = null, object RelativeTo = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range get_End(Microsoft.Office.Interop.Excel.XlDirection Direction) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range get_Offset(object RowOffset = null, object ColumnOffset = null) { throw new NotSupportedException(); }
        public virtual dynamic get_Value(object RangeValueDataType = null) { throw new NotSupportedException(); }
        /// <summary>
        /// Excel's default indexer picks a cell relative to the range's top-left cell, counting
        /// from 1; this indexer throws for any index, so code that reads or writes range[1, 1]
        /// needs an override.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual dynamic this[object RowIndex, object ColumnIndex = null] { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        /// <summary>
        /// Excel enumerates each cell of the range; a foreach over this stub throws on its first
        /// step.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Validation Validation { get => throw new NotSupportedException(); }
    }
}
