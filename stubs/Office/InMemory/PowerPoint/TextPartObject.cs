// In-memory stand-in for a part of a text found in it (PowerPoint's TextRange.Find) and its click action:
// a hyperlink set on the part is kept in the whole text's Links.
using Microsoft.Office.Core;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class TextPartObject : TextRangeBase, PP.ActionSettings, PP.ActionSetting, PP.Hyperlink
    {
        private readonly TextRangeObject _whole;

        public TextPartObject(TextRangeObject whole, string text)
        {
            _whole = whole;
            Text = text;
        }

        public override string Text { get; set; }

        public override PP.ActionSettings ActionSettings => this;

        public int Count => 1;

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PP.ActionSetting this[PP.PpMouseActivation Index] => this;

        public PP.ActionSetting Item(PP.PpMouseActivation Index) => this;

        public PP.PpActionType Action { get; set; }

        public PP.Hyperlink Hyperlink => this;

        public string Address { get; set; }

        public string SubAddress { get => _whole.Links.TryGetValue(Text, out var link) ? link : ""; set => _whole.Links[Text] = value; }

        public string ScreenTip { get; set; }

        public string TextToDisplay { get; set; }
    }
}
