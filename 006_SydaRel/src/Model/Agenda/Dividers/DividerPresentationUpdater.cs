/*
 * Presentation updater for dividers that can delegate cover-page work to another updater.
 * Cover-page slides and the size-and-position pass go to that updater when one is given; every
 * other slide gets a DividerAgendaSlideUpdater, and without a cover-page updater the pass reports
 * success without doing anything.
 */
namespace SydaRel.Model.Agenda.Dividers;

internal class DividerPresentationUpdater : AgendaPresentationUpdater
{
    private readonly AgendaPresentationUpdater _coverPageUpdater;
    private AgendaSlideUpdater _coverPageSlideUpdater;

    public DividerPresentationUpdater(AgendaPresentationUpdater coverPageUpdater = null)
    {
        _coverPageUpdater = coverPageUpdater;
    }

    protected override AgendaSlideUpdater CreateAgendaSlide(AgendaSlideType slideType)
    {
        if (slideType == AgendaSlideType.CoverPage && _coverPageUpdater != null)
        {
            _coverPageSlideUpdater = _coverPageUpdater.CreateNewSlide(slideType);
            return _coverPageSlideUpdater;
        }

        return new DividerAgendaSlideUpdater(slideType);
    }

    public override AgendaUpdateResult UpdateSizeAndPositions()
    {
        if (_coverPageUpdater == null)
        {
            return AgendaUpdateResult.Success;
        }

        return _coverPageUpdater.UpdateSizeAndPositions();
    }
}
