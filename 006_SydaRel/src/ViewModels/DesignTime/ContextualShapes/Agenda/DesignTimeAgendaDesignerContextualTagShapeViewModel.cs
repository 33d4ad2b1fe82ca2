using ZaltaVan.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes.Agenda;

namespace SydaRel.ViewModels.DesignTime.ContextualShapes.Agenda
{
    /// <summary>
    /// Design-time sample for the agenda designer context window.
    /// </summary>
    class DesignTimeAgendaDesignerContextualTagShapeViewModel : AgendaDesignerContextualTagShapeViewModel
    {
        public DesignTimeAgendaDesignerContextualTagShapeViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }
    }
}
