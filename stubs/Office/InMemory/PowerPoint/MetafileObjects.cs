// Part of the in-memory PowerPoint: a plain stand-in for PowerPoint's metafile renderer, which draws a shape into
// an enhanced metafile (Shape.Export as EMF) and, when a picture of one is ungrouped, turns the drawing into
// drawing objects, one per glyph outline. Nothing is drawn here. The "metafile" is a text file of the stand-in's
// own: a first line naming it, the shape's width and height, then one line per run of the shape's text, the run's
// font colour (RGB) and its text. A picture inserted from it keeps the runs' colours; ungrouped, it becomes a
// group of one freeform per run, filled with the run's colour, at the picture's place and of its size (text is
// not measured).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace OfficeStandIn.PowerPoint
{
    public static class StandInMetafile
    {
        private const string Signature = "OfficeStandIn.PowerPoint metafile";

        public static void Write(string path, ShapeObject shape) =>
            File.WriteAllLines(path, new[] { Signature, string.Format(CultureInfo.InvariantCulture, "{0} {1}", shape.Width, shape.Height) }
                .Concat(shape.Frame.Range.Cast<TextRangeObject>().Select(run => run.FontFormat.ColorFormat.RGB + "\t" + run.Text.Replace('\r', ' ').Replace('\n', ' ').Replace('\v', ' '))));

        /// <summary>The size and the runs' colours of a file Write wrote; null for any other file.</summary>
        public static (float Width, float Height, List<int> RunColors)? Read(string path)
        {
            var lines = File.ReadLines(path);
            if (lines.FirstOrDefault() != Signature) return null;
            var size = lines.ElementAt(1).Split(' ').Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
            return (size[0], size[1], lines.Skip(2).Select(line => int.Parse(line.Substring(0, line.IndexOf('\t')), CultureInfo.InvariantCulture)).ToList());
        }
    }
}
