/*
 * Declares showing a contextual view for a cell range, with the kind chosen by a
 * ContextualRangeType value.
 */
using System;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Enums;

namespace ZalbeVik.Model.ContextualWindows
{
    internal interface IRangesContextualWindowManager
    {
        void ShowContextualRanges(Range range, ContextualRangeType contextualRangeType);
    }
}
