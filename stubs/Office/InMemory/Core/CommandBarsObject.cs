// In-memory stand-in for Office's command bars (Microsoft.Office.Core.CommandBars): ExecuteMso records the
// built-in command asked for (Office would run it: send as attachment, paste, ...); every control is enabled
// and labelled with its idMso; a bar (pane) keeps whether it shows; the bars made so far are enumerated, each
// with no controls.
using System.Collections.Generic;

namespace OfficeStandIn.Core
{
    public class CommandBarsObject : CommandBarsBase
    {
        /// <summary>The idMso of each built-in command executed, in order.</summary>
        public List<string> Executed { get; } = new List<string>();

        public override void ExecuteMso(string idMso) => Executed.Add(idMso);

        public override bool GetEnabledMso(string idMso) => true;

        /// <summary>A built-in command's label: its idMso (Office's texts are not here); no screentip, supertip or image.</summary>
        public override string GetLabelMso(string idMso) => idMso;

        public override string GetScreentipMso(string idMso) => "";

        public override string GetSupertipMso(string idMso) => "";

        public override stdole.IPictureDisp GetImageMso(string idMso, int Width, int Height) => null;

        /// <summary>The bars (panes such as "Office Clipboard") by name, made hidden on first use.</summary>
        public Dictionary<string, CommandBarObject> Bars { get; } = new Dictionary<string, CommandBarObject>();

        public override Microsoft.Office.Core.CommandBar this[object Index] => Bars.TryGetValue((string)Index, out var bar) ? bar : Bars[(string)Index] = new CommandBarObject();

        public override System.Collections.IEnumerator GetEnumerator() => Bars.Values.GetEnumerator();
    }

    /// <summary>A command bar: only whether it shows; it holds no controls.</summary>
    public class CommandBarObject : Microsoft.Office.Core.CommandBar
    {
        public bool Visible { get; set; }

        public Microsoft.Office.Core.CommandBarControls Controls { get; } = new CommandBarControlsObject();

        public object Application => throw new System.NotSupportedException();

        public int Creator => throw new System.NotSupportedException();
    }

    /// <summary>A command bar's controls: none.</summary>
    public class CommandBarControlsObject : Microsoft.Office.Core.CommandBarControls
    {
        public object Application => throw new System.NotSupportedException();

        public int Creator => throw new System.NotSupportedException();

        public System.Collections.IEnumerator GetEnumerator() => new object[0].GetEnumerator();
    }
}
