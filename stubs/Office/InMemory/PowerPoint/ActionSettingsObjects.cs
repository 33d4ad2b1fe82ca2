// In-memory stand-in for PowerPoint's action settings (Microsoft.Office.Interop.PowerPoint.ActionSettings,
// ActionSetting, Hyperlink): a shape's click and mouse-over actions, each with its hyperlink.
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
}
