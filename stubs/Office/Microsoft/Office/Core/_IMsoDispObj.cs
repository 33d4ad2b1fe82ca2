// Stand-in for Office's Microsoft.Office.Core._IMsoDispObj (Office type library): the base of the Office
// shared objects; a plain interface, no COM.
namespace Microsoft.Office.Core
{
    public interface _IMsoDispObj
    {
        object Application { get; }

        int Creator { get; }
    }
}
