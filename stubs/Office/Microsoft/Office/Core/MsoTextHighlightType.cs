// Stand-in for the highlight kind the agenda designer reads off a text's font (Microsoft.Office.Core), written from its
// callers: the one value they compare with, mixed, numbered as Office's mixed colour type (MsoColorType.msoColorTypeMixed).
namespace Microsoft.Office.Core
{
    public enum MsoTextHighlightType
    {
        msoTextHighlightMixed = -2
    }
}
