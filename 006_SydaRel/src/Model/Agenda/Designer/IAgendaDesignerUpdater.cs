/*
 * Updates an agenda design from a reference shape and reports which format mode it applies.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Designer
{
    internal interface IAgendaDesignerUpdater
    {
        ApplyFormatMode ApplyFormatMode { get; }

        void UpdateDesign(PptShape referenceShape, IPptPresentation presentation, AgendaDesigner agendaDesigner);
    }
}
