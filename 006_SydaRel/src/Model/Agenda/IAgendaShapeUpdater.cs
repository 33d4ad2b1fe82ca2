/*
 * Updates one agenda shape on a slide to match a shape design.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda
{
    internal interface IAgendaShapeUpdater
    {
        void UpdateShape(PptShape shape, IViewSlide slide, Designer.AgendaShapeDesign agendaShapeDesign);
    }
}
