using System;
using CalreNix.Model;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Word = Microsoft.Office.Interop.Word;

namespace CalreNix
{
    /// <summary>
    /// The add-in's start: the class Office's VSTO runtime creates. The host hands it the Word
    /// application and the task pane collection; the ribbon is asked for first, then Startup and
    /// Shutdown follow.
    /// </summary>
    public sealed class ThisAddIn : AddInBase
    {
        private PuWordAddIn _addIn;

        internal Word.Application Application;
        internal CustomTaskPaneCollection CustomTaskPanes;

        public ThisAddIn(IServiceProvider hostContext) : base(hostContext)
        {
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        protected override void Initialize()
        {
            base.Initialize();
            Application = GetHostItem<Word.Application>(typeof(Word.Application), "Application");
            CustomTaskPanes = GetHostItem<CustomTaskPaneCollection>(typeof(CustomTaskPaneCollection), "CustomTaskPanes");
        }

        // Office asks for the ribbon before Startup, so the add-in is built on the first of the two.
        private PuWordAddIn AddIn
        {
            get
            {
                if (_addIn == null)
                {
                    _addIn = new PuWordAddIn();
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
