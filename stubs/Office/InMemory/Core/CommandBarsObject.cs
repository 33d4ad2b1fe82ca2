// In-memory stand-in for Office's command bars (Microsoft.Office.Core.CommandBars): ExecuteMso records the
// built-in command asked for (Office would run it: send as attachment, paste, ...); every control is enabled.
using System.Collections.Generic;

namespace OfficeStandIn.Core
{
    public class CommandBarsObject : CommandBarsBase
    {
        /// <summary>The idMso of each built-in command executed, in order.</summary>
        public List<string> Executed { get; } = new List<string>();

        public override void ExecuteMso(string idMso) => Executed.Add(idMso);

        public override bool GetEnabledMso(string idMso) => true;
    }
}
