// Stand-in for the VSTO runtime's Microsoft.Office.Tools.AddInBase (the base of each add-in's ThisAddIn)
// and IAddInExtension (what the runtime calls on it): plain classes, no COM. The host (stubs/OfficeHost)
// creates ThisAddIn with an IServiceProvider that answers the host items (the application, the task pane
// collection), then calls Initialize, CreateRibbonExtensibilityObject, OnStartup and, at the end, OnShutdown.
using System;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools
{
    public interface IAddInExtension
    {
        void Initialize();
        IRibbonExtensibility CreateRibbonExtensibilityObject();
        void OnStartup();
        void OnShutdown();
    }

    public abstract class AddInBase : IAddInExtension
    {
        protected AddInBase(IServiceProvider hostContext)
        {
            HostContext = hostContext;
        }

        public IServiceProvider HostContext { get; }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected virtual void Initialize()
        {
        }

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)HostContext.GetService(type);
        }

        void IAddInExtension.Initialize() => Initialize();
        IRibbonExtensibility IAddInExtension.CreateRibbonExtensibilityObject() => CreateRibbonExtensibilityObject();
        void IAddInExtension.OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        void IAddInExtension.OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);
    }
}
