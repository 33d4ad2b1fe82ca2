// In-memory stand-in for a part of a text found in it (PowerPoint's TextRange.Find) and its click action:
// a hyperlink set on the part is kept in the whole text's Links; a replacement in the part is made in the
// whole text too.
using Microsoft.Office.Core;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class TextPartObject : TextRangeBase, PP.ActionSettings, PP.ActionSetting, PP.Hyperlink
    {
        private readonly TextRangeObject _whole;
        private readonly int _start;

        /// <summary>The part of the whole text that begins at start (counted from 0).</summary>
        public TextPartObject(TextRangeObject whole, string text, int start = 0)
        {
            _whole = whole;
            Text = text;
            _start = start;
        }

        public override string Text { get; set; }

        public override int Start => _start + 1;

        /// <summary>
        /// The first FindWhat in the part (from After, counted from 0) replaced in the whole text too; the
        /// new text's part, or null when the part does not hold FindWhat.
        /// </summary>
        public override PP.TextRange Replace(string FindWhat, string ReplaceWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse)
        {
            var index = Text.IndexOf(FindWhat, After, MatchCase == MsoTriState.msoFalse ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal);
            if (index < 0) return null;
            _whole.Text = _whole.Text.Substring(0, _start + index) + ReplaceWhat + _whole.Text.Substring(_start + index + FindWhat.Length);
            Text = Text.Substring(0, index) + ReplaceWhat + Text.Substring(index + FindWhat.Length);
            return new TextPartObject(_whole, ReplaceWhat, _start + index);
        }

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
