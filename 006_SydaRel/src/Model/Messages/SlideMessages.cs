/*
 * Internal message enum with one member, SlideSelectionChanged, at zero.
 */
namespace SydaRel.Model.Messages
{
    internal enum SlideMessages
    {
        SlideSelectionChanged
    }
}
