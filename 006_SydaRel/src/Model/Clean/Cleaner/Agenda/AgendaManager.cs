/*
 * Marks the cleaner as having agenda pages when a slide carries either agenda tag. Only the
 * presence of the tag keys matters, and this code sets the flag but never clears it.
 */
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.Agenda;

internal static class AgendaManager
{
    internal static void TrySetHasAgenda(PuPresentationCleaner presentationCleaner, IPptSlide pptSlide)
    {
        if (pptSlide.Tags.TryGetValue("SYDAREL_AGENDA_SLIDE_TAG", out _) ||
            pptSlide.Tags.TryGetValue("SYDAREL_AGENDA_TABLE_OF_CONTENT_SLIDE_TAG", out _))
        {
            presentationCleaner.HasAgendaPages = true;
        }
    }
}
