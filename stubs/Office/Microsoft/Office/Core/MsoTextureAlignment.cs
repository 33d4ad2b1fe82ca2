// Stand-in for Office's shared type library Microsoft.Office.Core.MsoTextureAlignment (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
namespace Microsoft.Office.Core
{
    public enum MsoTextureAlignment
    {
        msoTextureAlignmentMixed = -2,
    }
}
