// Stand-in for OLE Automation's stdole.IPictureDisp (stdole type library): a plain interface, no COM.
namespace stdole
{
    public interface IPictureDisp
    {
    }
}
