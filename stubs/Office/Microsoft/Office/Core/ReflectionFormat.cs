// Stand-in for Office's Microsoft.Office.Core.ReflectionFormat (Office type library): a plain interface.
namespace Microsoft.Office.Core
{
    public interface ReflectionFormat : _IMsoDispObj
    {
    }
}
