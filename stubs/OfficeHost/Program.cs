// The host's part of Office (stand-in, see DESIGN.md "Office, the host"):
//   OfficeHost PowerPoint|Excel|Word DOCUMENT.json [CONTROL_ID ...]
//   OfficeHost Excel WORKBOOK.json =NAME(args)
// reads the document into the in-memory stand-in, starts the application's add-in (its ThisAddIn), loads its
// ribbon, lists the ribbon's controls or presses the given ones, then prints the document as JSON.
using System;
using System.IO;
using System.Linq;

namespace OfficeHost
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2 || !Hosts.IsKnown(args[0]))
            {
                Console.Error.WriteLine("usage: OfficeHost PowerPoint|Excel|Word DOCUMENT.json [CONTROL_ID ...]");
                Console.Error.WriteLine("       OfficeHost Excel WORKBOOK.json =NAME(args)");
                return 2;
            }

            var application = Hosts.Normalize(args[0]);
            var json = File.ReadAllText(args[1]);
            var document = DocumentJson.Load(application, json, Path.GetFileNameWithoutExtension(args[1]));
            var rest = args.Skip(2).ToList();

            if (application == "Excel" && rest.Count == 1 && rest[0].StartsWith("="))
            {
                Console.WriteLine(WorksheetFunctions.Call(rest[0], document.Application));
                return 0;
            }

            var addIn = AddInHost.Start(application, document.Application);
            if (addIn != null)
            {
                var ribbon = addIn.Ribbon;
                if (ribbon != null)
                {
                    if (rest.Count == 0) ribbon.ListControls(Console.Out);
                    foreach (var id in rest) ribbon.Press(id, Console.Error);
                }
                addIn.Shutdown();
            }

            Console.WriteLine(DocumentJson.Print(document));
            return 0;
        }
    }

    internal static class Hosts
    {
        public static bool IsKnown(string name) => Normalize(name) != null;

        public static string Normalize(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "powerpoint": return "PowerPoint";
                case "excel": return "Excel";
                case "word": return "Word";
                default: return null;
            }
        }
    }
}
