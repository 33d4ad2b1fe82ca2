// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.PpPasteDataType (Microsoft.Office.Interop.PowerPoint), written from its callers: plain enum, no COM; the members the code uses.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpPasteDataType
    {
        ppPasteDefault = 0,
        ppPasteOLEObject = 10,
    }
}
