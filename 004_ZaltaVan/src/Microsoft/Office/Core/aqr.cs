using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
}
