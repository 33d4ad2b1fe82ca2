// Stand-in for Office's Microsoft.Office.Core.ShadowFormat (Office type library): a plain interface.
namespace Microsoft.Office.Core
{
    public interface ShadowFormat : _IMsoDispObj
    {
    }
}
