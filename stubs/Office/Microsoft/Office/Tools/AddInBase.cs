// Stand-in for the VSTO runtime's Microsoft.Office.Tools.AddInBase, the base of an add-in's ThisAddIn. The
// host (stubs/OfficeHost) does what Office's VSTO loader does: hands the add-in its application and its task
// panes, runs Initialize and FinishInitialization (which raise Startup), asks for the ribbon through
// CreateRibbonExtensibilityObject, and raises Shutdown when the document closes.
using System;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase
    {
        private object _hostApplication;

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        /// <summary>The add-in's task panes (VSTO generates this member on ThisAddIn).</summary>
        public CustomTaskPaneCollection CustomTaskPanes { get; private set; }

        /// <summary>As VSTO's generated Initialize does: <c>Application = GetHostItem&lt;Application&gt;(typeof(Application), "Application")</c>.</summary>
        protected T GetHostItem<T>(Type type, string name) => (T)_hostApplication;

        protected virtual void Initialize()
        {
        }

        protected virtual void FinishInitialization()
        {
            OnStartup();
        }

        protected virtual void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);

        protected virtual void OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject() => null;

        protected virtual object RequestComAddInAutomationService() => null;

        // The host's side.

        public void HostStart(object application, CustomTaskPaneCollection customTaskPanes)
        {
            _hostApplication = application;
            CustomTaskPanes = customTaskPanes;
            Initialize();
            FinishInitialization();
        }

        public IRibbonExtensibility HostRibbon() => CreateRibbonExtensibilityObject();

        public void HostShutdown() => OnShutdown();
    }
}
