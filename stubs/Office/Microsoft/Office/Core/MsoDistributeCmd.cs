// Stand-in for Office's Microsoft.Office.Core.MsoDistributeCmd: plain enum with Office's values, no COM.
namespace Microsoft.Office.Core
{
    public enum MsoDistributeCmd
    {
        msoDistributeHorizontally = 0,
        msoDistributeVertically = 1
    }
}
