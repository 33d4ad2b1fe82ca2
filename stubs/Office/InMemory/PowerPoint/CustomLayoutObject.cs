// In-memory stand-in for a slide's layout (Microsoft.Office.Interop.PowerPoint.CustomLayout): a name and its own
// shapes (none unless a job adds them); the members no job reaches throw NotSupportedException.
using System;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class CustomLayoutObject : PP.CustomLayout
    {
        public ShapesObject ShapeList { get; } = new ShapesObject(null);

        public string Name { get; set; } = "Blank";

        public string MatchingName { get; set; } = "";

        public PP.Shapes Shapes => ShapeList;

        public int Index => 1;

        public void Delete() => throw new NotSupportedException();

        public PP.Design Design => throw new NotSupportedException();

        public Microsoft.Office.Core.ThemeColorScheme ThemeColorScheme => throw new NotSupportedException();

        public void Select() => throw new NotSupportedException();
    }
}
