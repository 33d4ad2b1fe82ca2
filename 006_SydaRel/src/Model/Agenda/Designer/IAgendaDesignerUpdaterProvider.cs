/*
 * Chooses the agenda designer updater for a given designer, shape type and shape.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Designer
{
    internal interface IAgendaDesignerUpdaterProvider
    {
        IAgendaDesignerUpdater GetAgendaDesignerUpdater(AgendaDesigner agendaDesigner, AgendaShapeType agendaShapeType, PptShape shape);
    }
}
