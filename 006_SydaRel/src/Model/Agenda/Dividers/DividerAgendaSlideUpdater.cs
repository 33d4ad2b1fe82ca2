/*
 * Slide updater for divider slides that opts out of agenda line handling: it creates no line
 * updaters, accepts every shape without recording it and leaves sizes and positions as they are.
 */
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Dividers;

internal class DividerAgendaSlideUpdater : AgendaSlideUpdater
{
    public DividerAgendaSlideUpdater(AgendaSlideType slideType)
        : base(slideType)
    {
    }

    protected override AgendaLineUpdater CreateAgendaLine(int sectionIndex, int sectionLevel, AgendaShapeType shapeType, AgendaShapeType selectedShapeType)
    {
        return null;
    }

    public override bool AddShape(PptShape shape, AgendaShapeType shapeType, AgendaShapeType selectedShapeType = AgendaShapeType.None)
    {
        return true;
    }

    public override void UpdateSizeAndPositions()
    {
    }
}
