// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Application, only what the
// add-ins' start path reaches: the current application, its dispatcher (from WindowsBase's
// DispatcherObject), the shutdown mode, and LoadComponent, which the views' generated halves call: it reads the
// view's XAML (packed in the assembly's .g.resources under the URI's path) for its named elements only, and
// makes each one whose type this stand-in holds, plain, into the view's field of that name; the others stay
// unset, nothing else of the XAML is built and no window ever shows.
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System.Windows
{
    public enum ShutdownMode
    {
        OnLastWindowClose = 0,
        OnMainWindowClose = 1,
        OnExplicitShutdown = 2
    }

    public class Application : DispatcherObject
    {
        public Application()
        {
            if (Current != null) throw new InvalidOperationException("Cannot create more than one System.Windows.Application instance in the same AppDomain.");
            Current = this;
        }

        public static Application Current { get; private set; }

        public ShutdownMode ShutdownMode { get; set; }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            var type = component.GetType();
            var path = resourceLocator.OriginalString.Substring(resourceLocator.OriginalString.IndexOf(";component/", StringComparison.Ordinal) + ";component/".Length);
            using (var resources = type.Assembly.GetManifestResourceStream(type.Assembly.GetName().Name + ".g.resources"))
            {
                if (resources == null) return;
                var xaml = new ResourceReader(resources).Cast<DictionaryEntry>().FirstOrDefault(e => (string)e.Key == path).Value as Stream;
                if (xaml == null) return;
                foreach (var element in XDocument.Load(xaml).Descendants())
                {
                    var name = (string)element.Attribute(XName.Get("Name", "http://schemas.microsoft.com/winfx/2006/xaml")) ?? (string)element.Attribute("Name");
                    var field = name == null ? null : type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (field != null && field.FieldType.Assembly == typeof(Application).Assembly && field.FieldType.GetConstructor(Type.EmptyTypes) != null)
                        field.SetValue(component, Activator.CreateInstance(field.FieldType));
                }
            }
        }
    }
}
