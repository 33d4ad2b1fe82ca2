/*
 * Internal contract that reads the current selection: the inputs as a read-only list, the
 * selection kind, and a shape by int id, which may be null.
 */
using System.Collections.Generic;

namespace SydaRel.Model.SmartRewording
{
    internal interface ISmartRewordingSelector
    {
        IReadOnlyList<SmartRewordingInput> GetPptTextRanges();
        SmartRewordingSelectionType GetSelectionType();
        PuOfficeComWrapper.Ppt.PptShape? GetShapeById(int id);
    }
}
