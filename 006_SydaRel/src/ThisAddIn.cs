using System;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using SydaRel.Model.AddIn;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace SydaRel
{
    /// <summary>
    /// The add-in's start: the class Office's VSTO runtime creates. The host hands it the PowerPoint
    /// application and the task pane collection; the ribbon is asked for first, then Startup and
    /// Shutdown follow.
    /// </summary>
    public sealed partial class ThisAddIn : AddInBase
    {
        private PuPptAddIn _addIn;

        internal PowerPoint.Application Application;
        internal CustomTaskPaneCollection CustomTaskPanes;

        public ThisAddIn(IServiceProvider hostContext) : base(hostContext)
        {
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        protected override void Initialize()
        {
            base.Initialize();
            Application = GetHostItem<PowerPoint.Application>(typeof(PowerPoint.Application), "Application");
            CustomTaskPanes = GetHostItem<CustomTaskPaneCollection>(typeof(CustomTaskPaneCollection), "CustomTaskPanes");
            application = Application;
        }

        // Office asks for the ribbon before Startup, so the add-in is built on the first of the two.
        private PuPptAddIn AddIn
        {
            get
            {
                if (_addIn == null)
                {
                    _addIn = new PuPptAddIn();
                    _addIn.BeginInit(Application);
                }

                return _addIn;
            }
        }

        protected override IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return AddIn.CreateRibbonExtensibilityObject();
        }

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            AddIn.AddInStartup(CustomTaskPanes);
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            AddIn.AddInShutdown();
        }
    }
}
