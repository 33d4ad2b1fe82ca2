// In-memory stand-in for PowerPoint's designs (Microsoft.Office.Interop.PowerPoint): a presentation's one
// design, its slide master and the master's layouts, by name; the members the jobs reach.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// A presentation here has exactly one design, whose master owns a CustomLayoutsObject;
    /// AddLayout appends layouts, Index reads each layout's place, and Delete removes a layout
    /// unless a slide of the design's presentation still uses it.
    /// </summary>
    public class DesignsObject : PP.Designs
    {
        private readonly DesignObject _design;

        public DesignsObject(DesignObject design)
        {
            _design = design;
        }

        /// <summary>
        /// PowerPoint allows several designs per presentation, but here only index 1 is accepted
        /// and any other index throws ArgumentOutOfRangeException.
        /// </summary>
        public PP.Design this[int index] => index == 1 ? _design : throw new ArgumentOutOfRangeException(nameof(index));

        public int Count => 1;

        public IEnumerator GetEnumerator() => new[] { _design }.GetEnumerator();

        public PP.Design Load(string TemplateName, int Index = -1) => throw new NotSupportedException();
    }

    public class DesignObject : PP.Design
    {
        public DesignObject(PresentationObject presentation)
        {
            Presentation = presentation;
            Master = new MasterObject(this);
        }

        public PresentationObject Presentation { get; }

        public MasterObject Master { get; }

        public PP.Master SlideMaster => Master;

        public int Index => 1;

        public string Name { get; set; } = "Office Theme";
    }

    public class MasterObject : PP.Master
    {
        public MasterObject(DesignObject design)
        {
            Layouts = new CustomLayoutsObject(design);
        }

        public CustomLayoutsObject Layouts { get; }

        public PP.CustomLayouts CustomLayouts => Layouts;

        public PP.CustomerData CustomerData => throw new NotSupportedException();

        public OfficeThemeObject ThemeObject { get; } = new OfficeThemeObject();

        public Microsoft.Office.Core.OfficeTheme Theme => ThemeObject;

        /// <summary>
        /// Delete, CustomerData and HeadersFooters throw here, where PowerPoint deletes the master
        /// or returns its data and its headers and footers.
        /// </summary>
        public void Delete() => throw new NotSupportedException();

        public PP.HeadersFooters HeadersFooters => throw new NotSupportedException();

        public string Name { get; set; } = "Office Theme";

        public PP.Shapes Shapes { get; } = new ShapesObject(null);
    }

    public class CustomLayoutsObject : PP.CustomLayouts
    {
        private readonly DesignObject _design;

        public CustomLayoutsObject(DesignObject design)
        {
            _design = design;
        }

        public List<CustomLayoutObject> Items { get; } = new List<CustomLayoutObject>();

        public CustomLayoutObject AddLayout(string name)
        {
            var layout = new CustomLayoutObject(_design, this) { Name = name };
            Items.Add(layout);
            return layout;
        }

        public int Count => Items.Count;

        public PP.CustomLayout Item(object Index) => Items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PP.CustomLayout this[object Index] => Item(Index);

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();

        public PP.CustomLayout Paste(int Index = -1) => throw new NotSupportedException();
    }

    public class CustomLayoutObject : PP.CustomLayout
    {
        private readonly DesignObject _design;
        private readonly CustomLayoutsObject _layouts;

        public CustomLayoutObject(DesignObject design, CustomLayoutsObject layouts)
        {
            _design = design;
            _layouts = layouts;
        }

        public string Name { get; set; }

        public string MatchingName { get; set; } = "";

        /// <summary>The layout's place in its master's layouts; 0 for one no master lists (a new slide's blank layout).</summary>
        public int Index => _layouts == null ? 0 : _layouts.Items.IndexOf(this) + 1;

        public PP.Design Design => _design;

        /// <summary>The layout's own shapes (none unless a job adds them).</summary>
        public ShapesObject ShapeList { get; } = new ShapesObject(null);

        public PP.Shapes Shapes => ShapeList;

        public Microsoft.Office.Core.ThemeColorScheme ThemeColorScheme => throw new NotSupportedException();

        /// <summary>PowerPoint refuses to delete a layout a slide still uses.</summary>
        public void Delete()
        {
            if (_design.Presentation.SlideList.Items.Any(s => s.CustomLayout == this))
                throw new InvalidOperationException("This layout is used by a slide.");
            _layouts.Items.Remove(this);
        }

        public void Select() => throw new NotSupportedException();

        public void Copy() => throw new NotSupportedException();
    }
}
