/*
 * Breadcrumb designer updater that applies one fixed BreadcrumbDesign, given at construction, to
 * every slide the base class processes. It then stores the changed agenda designer through the
 * agenda helper.
 */
using SydaRel.Model.Agenda.Designer;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Agenda.Designer
{
    /// <summary>
    /// It keeps the base SupportsBreadcrumb, which accepts every slide.
    /// </summary>
    internal class AllSlidesBreadcrumbAgendaDesignerUpdater : BreadcrumbAgendaDesignerUpdater
    {
        private readonly IAgendaHelper _agendaHelper;
        private readonly BreadcrumbDesign _breadcrumbDesign;

        public AllSlidesBreadcrumbAgendaDesignerUpdater(BreadcrumbDesign breadcrumbDesign, AgendaShapeType shapeType, IAgendaHelper agendaHelper, IOfficeUndoService officeUndoService, IOfficeColorManager officeColorManager, IAgendaShapeUpdater agendaShapeUpdater)
            : base(shapeType, officeUndoService, officeColorManager, agendaShapeUpdater)
        {
            _breadcrumbDesign = breadcrumbDesign;
            _agendaHelper = agendaHelper;
        }

        protected override BreadcrumbDesign GetBreadcrumbDesign()
        {
            return _breadcrumbDesign;
        }

        /// <summary>
        /// Called by the base UpdateDesign only after all slides have been updated, so the stored
        /// designer holds the new formatting and position.
        /// </summary>
        protected override void Serialize(AgendaDesigner agendaDesigner)
        {
            _agendaHelper.SerializeAgendaDesigner(agendaDesigner);
        }
    }
}
