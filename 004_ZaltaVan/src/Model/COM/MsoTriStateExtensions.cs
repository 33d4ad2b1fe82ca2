/*
 * Treats both Office true values, msoTrue and msoCTrue, as true; any other state yields false.
 */
using Microsoft.Office.Core;

namespace ZaltaVan.Model.COM;

public static class MsoTriStateExtensions
{
    public static bool IsTrue(this MsoTriState state)
    {
        return (int)state == (int)Microsoft.Office.Core.MsoTriState.msoTrue || state == Microsoft.Office.Core.MsoTriState.msoCTrue;
    }
}
