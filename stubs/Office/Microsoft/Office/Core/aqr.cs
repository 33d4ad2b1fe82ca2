// Stand-in for Office's Microsoft.Office.Core (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
}
