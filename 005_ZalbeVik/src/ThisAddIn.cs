using System;
using ZalbeVik.Model;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeVik
{
    /// <summary>
    /// The add-in's start: the class Office's VSTO runtime creates. The host hands it the Excel
    /// application and the task pane collection; the ribbon is asked for first, then Startup and
    /// Shutdown follow.
    /// </summary>
    public sealed class ThisAddIn : AddInBase
    {
        private PuExcelAddin _addIn;

        internal Excel.Application Application;
        internal CustomTaskPaneCollection CustomTaskPanes;

        public ThisAddIn(IServiceProvider hostContext) : base(hostContext)
        {
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        protected override void Initialize()
        {
            base.Initialize();
            Application = GetHostItem<Excel.Application>(typeof(Excel.Application), "Application");
            CustomTaskPanes = GetHostItem<CustomTaskPaneCollection>(typeof(CustomTaskPaneCollection), "CustomTaskPanes");
        }

        // Office asks for the ribbon before Startup, so the add-in is built on the first of the two.
        private PuExcelAddin AddIn
        {
            get
            {
                if (_addIn == null)
                {
                    _addIn = new PuExcelAddin();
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
            AddIn.AddInStartup(CustomTaskPanes, Application);
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            AddIn.AddInShutdown();
        }
    }
}
