// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Range (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Range : IEnumerable
    {
        dynamic Show();
        /// <summary>
        /// When a caller leaves out an optional object argument, an implementation of this stub
        /// receives null. Through the Excel interop assembly, C# passes Type.Missing instead. So
        /// here an explicit null and an omitted argument look the same.
        /// </summary>
        dynamic Delete(object Shift = null);
        dynamic Activate();
        AddressProperty Address { get; }
        Areas Areas { get; }
        dynamic AutoFit();
        Borders Borders { get; }
        dynamic Calculate();
        Range Cells { get; }
        dynamic Clear();
        dynamic ClearFormats();
        int Column { get; }
        Range Columns { get; }
        dynamic Copy(object Destination = null);
        dynamic CopyPicture(XlPictureAppearance Appearance = XlPictureAppearance.xlScreen, XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture);
        int Count { get; }
        dynamic Cut(object Destination = null);
        EndProperty End { get; }
        Range EntireColumn { get; }
        Range EntireRow { get; }
        Range Find(object What, object After = null, object LookIn = null, object LookAt = null, object SearchOrder = null, XlSearchDirection SearchDirection = XlSearchDirection.xlNext, object MatchCase = null, object MatchByte = null, object SearchFormat = null);
        Font Font { get; }
        FormatConditions FormatConditions { get; }
        dynamic Formula { get; set; }
        dynamic FormulaArray { get; set; }
        dynamic FormulaLocal { get; set; }
        dynamic HasArray { get; }
        dynamic HasFormula { get; }
        dynamic Height { get; }
        dynamic Hidden { get; set; }
        dynamic Insert(object Shift = null, object CopyOrigin = null);
        Interior Interior { get; }
        dynamic Left { get; }
        Range MergeArea { get; }
        dynamic MergeCells { get; set; }
        dynamic Name { get; set; }
        dynamic NumberFormat { get; set; }
        dynamic Parent { get; }
        dynamic PasteSpecial(XlPasteType Paste = XlPasteType.xlPasteAll, XlPasteSpecialOperation Operation = XlPasteSpecialOperation.xlPasteSpecialOperationNone, object SkipBlanks = null, object Transpose = null);
        PivotTable PivotTable { get; }
        int Row { get; }
        Range Rows { get; }
        dynamic Select();
        Range SpecialCells(XlCellType Type, object Value = null);
        dynamic Text { get; }
        dynamic Top { get; }
        dynamic UnMerge();
        dynamic Value { get; set; }
        dynamic Value2 { get; set; }
        dynamic Width { get; }
        Worksheet Worksheet { get; }
        string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null);
        Range get_End(XlDirection Direction);
        Range get_Offset(object RowOffset = null, object ColumnOffset = null);
        dynamic get_Value(object RangeValueDataType = null);
        /// <summary>
        /// If ColumnIndex is left out, this stub supplies null, whereas the interop Range default
        /// member receives Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        dynamic this[object RowIndex, object ColumnIndex = null] { get; set; }
        Validation Validation { get; }
    }
}
