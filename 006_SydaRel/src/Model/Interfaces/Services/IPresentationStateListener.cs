/*
 * Receives notices as presentations, keyed by string id, open, close or change their id.
 */
namespace SydaRel.Model.Interfaces.Services
{
    internal interface IPresentationStateListener
    {
        void PresentationOpened(string presentationId);

        void PresentationClosed(string presentationId);

        void PresentationIdChanged(string oldId, string newId);
    }
}
