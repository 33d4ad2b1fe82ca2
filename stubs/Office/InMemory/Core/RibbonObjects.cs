// In-memory stand-in for the ribbon objects Office hands an add-in (Microsoft.Office.Core.IRibbonUI and
// IRibbonControl): the ribbon records which controls the add-in invalidated and which tab it activated.
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace OfficeStandIn.Core
{
    public class RibbonUIObject : IRibbonUI
    {
        public List<string> Invalidated { get; } = new List<string>();

        public string ActiveTab { get; private set; }

        public void Invalidate() => Invalidated.Add("*");

        public void InvalidateControl(string ControlID) => Invalidated.Add(ControlID);

        public void ActivateTab(string ControlID) => ActiveTab = ControlID;
    }

    public class RibbonControlObject : IRibbonControl
    {
        public RibbonControlObject(string id, string tag = null, object context = null)
        {
            Id = id;
            Tag = tag;
            Context = context;
        }

        public dynamic Context { get; }

        public string Id { get; }

        public string Tag { get; }
    }
}
