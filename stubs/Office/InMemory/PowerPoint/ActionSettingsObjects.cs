// In-memory stand-in for PowerPoint's action settings (Microsoft.Office.Interop.PowerPoint.ActionSettings,
// ActionSetting, Hyperlink, Hyperlinks): a shape's or a text run's click and mouse-over actions, each with its
// hyperlink, and a slide's hyperlinks.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class ActionSettingsObject : PP.ActionSettings
    {
        private readonly ActionSettingObject _click = new ActionSettingObject(), _mouseOver = new ActionSettingObject();

        public int Count => 2;

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PP.ActionSetting this[PP.PpMouseActivation Index] => Item(Index);

        public PP.ActionSetting Item(PP.PpMouseActivation Index) => Index == PP.PpMouseActivation.ppMouseClick ? _click : _mouseOver;
    }

    public class ActionSettingObject : PP.ActionSetting
    {
        public PP.PpActionType Action { get; set; }

        public PP.Hyperlink Hyperlink { get; } = new HyperlinkObject();
    }

    public class HyperlinkObject : PP.Hyperlink
    {
        public string Address { get; set; } = "";
        public string SubAddress { get; set; } = "";
        public string ScreenTip { get; set; } = "";
        public string TextToDisplay { get; set; } = "";
    }

    /// <summary>
    /// A slide's hyperlinks, read when asked: those of its shapes (a group's members too) that lead somewhere
    /// (an address or a sub-address); per shape its click and mouse-over links, its text run's, then those set
    /// on parts of its text.
    /// </summary>
    public class HyperlinksObject : PP.Hyperlinks
    {
        private readonly List<PP.Hyperlink> _items;

        public HyperlinksObject(IEnumerable<ShapeObject> shapes)
        {
            _items = shapes.SelectMany(Links).Where(l => !string.IsNullOrEmpty(l.Address) || !string.IsNullOrEmpty(l.SubAddress)).ToList();
        }

        private static IEnumerable<PP.Hyperlink> Links(ShapeObject shape) =>
            new[] { shape.ActionSettings, shape.Frame.Range.ActionSettings }
                .SelectMany(a => new[] { a[PP.PpMouseActivation.ppMouseClick].Hyperlink, a[PP.PpMouseActivation.ppMouseOver].Hyperlink })
                .Concat(shape.Frame.Range.Links.Keys.Select(text => new TextPartObject(shape.Frame.Range, text)))
                .Concat(shape.Members.SelectMany(Links));

        public int Count => _items.Count;

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
