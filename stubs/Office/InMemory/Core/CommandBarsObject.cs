// In-memory stand-in for Office's command bars (Microsoft.Office.Core.CommandBars): ExecuteMso records the
// built-in command asked for (Office would run it: send as attachment, paste, ...); every control is enabled;
// a bar (pane) keeps whether it shows.
using System.Collections.Generic;

namespace OfficeStandIn.Core
{
    public class CommandBarsObject : CommandBarsBase
    {
        /// <summary>The idMso of each built-in command executed, in order.</summary>
        public List<string> Executed { get; } = new List<string>();

        public override void ExecuteMso(string idMso) => Executed.Add(idMso);

        public override bool GetEnabledMso(string idMso) => true;

        /// <summary>The bars (panes such as "Office Clipboard") by name, made hidden on first use.</summary>
        public Dictionary<string, CommandBarObject> Bars { get; } = new Dictionary<string, CommandBarObject>();

        public override Microsoft.Office.Core.CommandBar this[object Index] => Bars.TryGetValue((string)Index, out var bar) ? bar : Bars[(string)Index] = new CommandBarObject();
    }

    /// <summary>A command bar: only whether it shows.</summary>
    public class CommandBarObject : Microsoft.Office.Core.CommandBar
    {
        public bool Visible { get; set; }

        public Microsoft.Office.Core.CommandBarControls Controls => throw new System.NotSupportedException();

        public object Application => throw new System.NotSupportedException();

        public int Creator => throw new System.NotSupportedException();
    }
}
