// Stand-in for Aspose.Cells.Charts.Chart, ChartCollection, SeriesCollection, Series and
// Aspose.Cells.Drawing.ShapeCollection, Shape, MsoDrawingType (Aspose.Cells library): the members the
// Excel add-in's extension chart inserter calls. Reading a workbook is the library's own work, which
// this stand-in does not do: opening one throws (see Workbook).
using System;
using System.Collections.Generic;
using Aspose.Cells.Drawing;

namespace Aspose.Cells.Charts
{
    public class ChartCollection
    {
        public Chart this[int index] => throw new NotSupportedException();
    }

    public class Chart
    {
        public SeriesCollection NSeries { get; } = new SeriesCollection();
        public ShapeCollection Shapes { get; } = new ShapeCollection();
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class Series
    {
        public ChartType Type { get; set; }
    }
}

namespace Aspose.Cells.Drawing
{
    public enum MsoDrawingType
    {
        Rectangle
    }

    public class ShapeCollection
    {
        public Shape AddShape(MsoDrawingType type, int upperLeftRow, int top, int upperLeftColumn, int left, int height, int width)
            => throw new NotSupportedException();
    }

    public class Shape
    {
        public string AlternativeText { get; set; }
        public string Name { get; set; }
    }
}
