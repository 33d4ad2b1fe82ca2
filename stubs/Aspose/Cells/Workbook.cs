// Stand-in for Aspose.Cells.Workbook, WorksheetCollection, Worksheet, Cells, Range and PageSetup
// (Aspose.Cells library): the members the suite's range-to-image export calls, and those the Excel extension chart inserter calls. Reading a workbook
// file is the library's own work, which this stand-in does not do: opening one throws.
using System;
using System.IO;

namespace Aspose.Cells
{
    public class Workbook : IDisposable
    {
        public Workbook(Stream stream)
        {
            throw new NotSupportedException("Reading a workbook needs the Aspose.Cells library, which is not available here.");
        }

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        public Workbook(string fileName)
        {
            throw new NotSupportedException("Reading a workbook needs the Aspose.Cells library, which is not available here.");
        }

        /// <summary>
        /// Saving throws here, whereas Aspose.Cells writes the workbook to the named file.
        /// </summary>
        public void Save(string fileName) => throw new NotSupportedException();

        public void Dispose()
        {
        }

        public Workbook(string fileName, LoadOptions loadOptions)
        {
            throw new NotSupportedException("Reading a workbook needs the Aspose.Cells library, which is not available here.");
        }
    }

    public class WorksheetCollection
    {
        /// <summary>
        /// Both indexers throw here, whereas Aspose.Cells returns the worksheet by name or by
        /// position.
        /// </summary>
        public Worksheet this[string name] => throw new NotSupportedException();

        public Worksheet this[int index] => throw new NotSupportedException();

        public NameCollection Names { get; } = new NameCollection();

        public Range[] GetNamedRanges() => throw new NotSupportedException();
    }

    public class Worksheet
    {
        public Cells Cells { get; } = new Cells();
        public PageSetup PageSetup { get; } = new PageSetup();

        public string Name { get; set; }

        public Pivot.PivotTableCollection PivotTables { get; } = new Pivot.PivotTableCollection();

        public Charts.ChartCollection Charts { get; } = new Charts.ChartCollection();

        public bool IsProtected => throw new NotSupportedException();
    }

    public class Cells
    {
        public Range CreateRange(string address) => throw new NotSupportedException();

        public Cell this[int row, int column] => throw new NotSupportedException();
    }

    public class Range
    {
        public string RefersTo { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public int FirstRow { get; set; }

        public int FirstColumn { get; set; }

        public int RowCount { get; set; }

        public int ColumnCount { get; set; }

        public Worksheet Worksheet { get; set; }
    }

    public class PageSetup
    {
        public string PrintArea { get; set; }

        public void CustomPaperSize(double width, double height) => throw new NotSupportedException();
    }
}
