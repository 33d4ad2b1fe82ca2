// Starts an add-in as Office's VSTO loader would: finds the add-in assembly's ThisAddIn (the class the VSTO
// runtime creates, derived from Microsoft.Office.Tools.AddInBase), hands it the application and the task
// panes, raises its Startup, and asks it for its ribbon. The add-ins are reached by reflection only.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using OfficeStandIn.Tools;

namespace OfficeHost
{
    internal sealed class AddInHost
    {
        private readonly AddInBase _addIn;
        private readonly string _ribbonId;

        private AddInHost(AddInBase addIn, string ribbonId)
        {
            _addIn = addIn;
            _ribbonId = ribbonId;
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
            var addIn = (AddInBase)Activator.CreateInstance(type, nonPublic: true);
            addIn.HostStart(officeApplication, new CustomTaskPaneCollectionObject());
            return new AddInHost(addIn, "Microsoft." + application + "." + (application == "PowerPoint" ? "Presentation" : application == "Excel" ? "Workbook" : "Document"));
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

        public RibbonDriver LoadRibbon()
        {
            var extensibility = _addIn.HostRibbon();
            if (extensibility == null)
            {
                Console.Error.WriteLine("The add-in gives no ribbon.");
                return null;
            }
            return RibbonDriver.Load(extensibility, _ribbonId);
        }

        public void Shutdown() => _addIn.HostShutdown();
    }
}
