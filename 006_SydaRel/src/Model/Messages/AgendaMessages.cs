/*
 * Internal message enum. DesignChanged is zero and SlideChanged is one.
 */
namespace SydaRel.Model.Messages
{
    internal enum AgendaMessages
    {
        DesignChanged,
        SlideChanged,
    }
}
