// Stand-in for namespaces of the VSTO runtime that the code imports (using) but takes no type from:
// Microsoft.Office.Tools.PowerPoint, Microsoft.Office.Tools.Common and Microsoft.Office.Tools.Common.Extensions.
// A namespace only exists through a type in it, so each holds one empty marker class.
namespace Microsoft.Office.Tools.PowerPoint
{
    public static class NamespaceMarker { }
}

namespace Microsoft.Office.Tools.Common
{
    public static class NamespaceMarker { }
}

namespace Microsoft.Office.Tools.Common.Extensions
{
    public static class NamespaceMarker { }
}
