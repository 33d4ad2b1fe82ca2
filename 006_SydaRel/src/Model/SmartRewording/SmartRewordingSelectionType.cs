/*
 * Internal enum. IncorrectSelection is zero, so an unset value equals it.
 */
namespace SydaRel.Model.SmartRewording
{
    internal enum SmartRewordingSelectionType
    {
        IncorrectSelection,
        Shape,
        TextEdit
    }
}
