// Starts an add-in as Office's VSTO loader would: finds the add-in assembly's ThisAddIn (the class the VSTO
// runtime creates, derived from Microsoft.Office.Tools.AddInBase), creates it with a host context that answers
// the host items (the application, the task pane collection), runs Initialize, asks for the ribbon, reads the
// ribbon XML, raises Startup, then loads the ribbon (onLoad); the task panes the add-in makes visible are shown. The add-ins are reached by reflection only.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using OfficeStandIn.Excel;
using OfficeStandIn.PowerPoint;
using OfficeStandIn.Tools;
using OfficeStandIn.Word;

namespace OfficeHost
{
    internal sealed class AddInHost
    {
        private readonly IAddInExtension _addIn;
        private readonly RibbonDriver _ribbon;
        private readonly TaskPaneWindows _taskPanes;

        private AddInHost(IAddInExtension addIn, RibbonDriver ribbon, TaskPaneWindows taskPanes)
        {
            _addIn = addIn;
            _ribbon = ribbon;
            _taskPanes = taskPanes;
        }

        /// <summary>The add-in assembly of each application.</summary>
        public static string AssemblyOf(string application)
        {
            switch (application)
            {
                case "PowerPoint": return "SydaRel";
                case "Excel": return "ZalbeVik";
                default: return "CalreNix";
            }
        }

        public static AddInHost Start(string application, object officeApplication)
        {
            var assemblyName = AssemblyOf(application);
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyName + ".dll");
            if (!File.Exists(path))
            {
                Console.Error.WriteLine($"{assemblyName}.dll is not beside the host: the add-in is not started.");
                return null;
            }
            Type type;
            try
            {
                var assembly = Assembly.LoadFrom(path);
                type = assembly.GetType(assemblyName + ".ThisAddIn") ?? SafeTypes(assembly).FirstOrDefault(t => t.Name == "ThisAddIn");
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"{assemblyName}.dll could not be loaded: {e.Message}");
                return null;
            }
            if (type == null || !typeof(AddInBase).IsAssignableFrom(type))
            {
                Console.Error.WriteLine($"{assemblyName} has no ThisAddIn yet: the add-in is not started.");
                return null;
            }
            // Office's main thread is its add-ins' UI thread: the WPF application an add-in makes for its
            // windows (when none is there) is made here first, so that its dispatcher is this thread's.
            if (System.Windows.Application.Current == null) new System.Windows.Application { ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown };
            var taskPanes = new CustomTaskPaneCollectionObject();
            var windows = new TaskPaneWindows(taskPanes);
            var context = new HostContext(officeApplication, taskPanes);
            var addIn = (IAddInExtension)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { context }, null);
            addIn.Initialize();
            // Office asks for the ribbon before Startup.
            var extensibility = addIn.CreateRibbonExtensibilityObject();
            var ribbonId = "Microsoft." + application + "." + (application == "PowerPoint" ? "Presentation" : application == "Excel" ? "Workbook" : "Document");
            var ribbon = extensibility == null ? null : RibbonDriver.Read(extensibility, ribbonId);
            if (extensibility == null) Console.Error.WriteLine("The add-in gives no ribbon.");
            addIn.OnStartup();
            // Office runs on after onLoad, and the add-in's start (its licence check, startup notice and
            // panes) runs on the thread pool once Office is ready: PowerPoint and Word show the document's
            // window, which the start waits for, and in Excel the user selects the workbook's cells. The
            // host runs the UI thread's dispatcher, as Office pumps its messages, until the pool is idle, at
            // most half a minute.
            if (ribbon != null && ribbon.Load())
            {
                (officeApplication as PowerPointApplication)?.ShowWindow();
                (officeApplication as WordApplication)?.ShowWindow();
                (officeApplication as ExcelApplication)?.SelectCells();
                SpinWait.SpinUntil(ThreadPoolIdle, 30000);
            }
            return new AddInHost(addIn, ribbon, windows);
        }

        private static bool ThreadPoolIdle()
        {
            var frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => frame.Continue = false));
            Dispatcher.PushFrame(frame);
            Thread.Sleep(100);
            ThreadPool.GetAvailableThreads(out var available, out _);
            ThreadPool.GetMaxThreads(out var max, out _);
            return available == max;
        }

        private static Type[] SafeTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }

        public RibbonDriver Ribbon => _ribbon;

        public void Shutdown()
        {
            _addIn.OnShutdown();
            _taskPanes.Dispose();
        }

        /// <summary>What the VSTO runtime answers to GetHostItem: the application and the task pane collection.</summary>
        private sealed class HostContext : IServiceProvider
        {
            private readonly object[] _items;

            public HostContext(params object[] items)
            {
                _items = items;
            }

            public object GetService(Type serviceType) => _items.FirstOrDefault(serviceType.IsInstanceOfType);
        }
    }
}
