// Stand-in for Aspose.Cells' workbook names, cells, load options and pivot tables (Aspose.Cells
// library): the members the suite's linked-range reader calls. No workbook is ever read here.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Aspose.Cells
{
    public class NameCollection
    {
        /// <summary>
        /// Nothing ever fills this list here, so Count is always zero and the indexer always
        /// throws; in Aspose.Cells the collection holds the workbook's defined names.
        /// </summary>
        private readonly List<Name> _names = new List<Name>();

        public int Count => _names.Count;

        public Name this[int index] => _names[index];

        public void RemoveAt(int index) => _names.RemoveAt(index);
    }

    public class Name
    {
        public string Text { get; set; }

        public string RefersTo { get; set; }

        public bool IsVisible { get; set; }
    }

    public class Cell
    {
        public string GetStringValue(CellValueFormatStrategy formatStrategy) => throw new NotSupportedException();
    }

    public enum CellValueFormatStrategy
    {
        None,
        CellStyle,
        DisplayStyle
    }

    public enum LoadFormat
    {
        Auto,
        Xlsx
    }

    [Flags]
    public enum LoadDataFilterOptions
    {
        None = 0,
        All = int.MaxValue
    }

    public class LoadFilter
    {
        public LoadDataFilterOptions LoadDataFilterOptions { get; set; }
    }

    public class LoadOptions
    {
        public LoadOptions(LoadFormat loadFormat)
        {
        }

        public LoadFilter LoadFilter { get; } = new LoadFilter();

        public System.Globalization.CultureInfo CultureInfo { get; set; }
    }

    public struct CellArea
    {
        public int StartRow;
        public int StartColumn;
        public int EndRow;
        public int EndColumn;
    }
}

namespace Aspose.Cells.Pivot
{
    public class PivotTableCollection : IEnumerable
    {
        private readonly List<PivotTable> _pivotTables = new List<PivotTable>();

        public IEnumerator GetEnumerator() => _pivotTables.GetEnumerator();
    }

    public class PivotTable
    {
        public CellArea TableRange1 { get; set; }
    }
}
