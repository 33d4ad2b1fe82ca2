/*
 * Holds a constant named for input-box ranges and maps a bool onto msoTrue or msoFalse.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.COM;

internal static class InteropTypeHelper
{
    public const int INPUT_BOX_TYPE_RANGE = 8;

    public static MsoTriState ConvertBoolToMsoTriState(bool value)
    {
        return !value ? MsoTriState.msoFalse : MsoTriState.msoTrue;
    }
}
