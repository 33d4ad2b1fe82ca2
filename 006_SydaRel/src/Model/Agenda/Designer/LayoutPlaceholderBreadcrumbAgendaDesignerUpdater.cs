/*
 * Wraps the breadcrumb agenda designer so that it works on one slide layout through a placeholder
 * shape on that layout. The constructor reads the layout name and the breadcrumb design from the
 * placeholder once. The base class then asks for that design and uses SupportsBreadcrumb to limit
 * the work to slides whose layout has the same name. Serialize writes the result back to the
 * placeholder: the active variant is applied to the shape itself, and the inactive variant is kept
 * as serialized text in a tag on that shape.
 */
using SydaRel.Model.Analyzer;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Office;
using SydaRel.Model.Agenda.Breadcrumb;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Agenda.Designer
{
    internal partial class LayoutPlaceholderBreadcrumbAgendaDesignerUpdater : BreadcrumbAgendaDesignerUpdater
    {
        private readonly AgendaShapeType _agendaShapeType;
        private readonly PptSlide _slide;
        private readonly PptShape _placeholderShape;
        private readonly string _layoutName;
        private readonly BreadcrumbDesign _agendaDesign;

        public LayoutPlaceholderBreadcrumbAgendaDesignerUpdater(AgendaShapeType agendaShapeType, PptSlide slide, 
            PptShape placeholderShape, IAgendaShapeUpdater agendaShapeUpdater, IOfficeUndoService officeUndoService, 
            IOfficeColorManager officeColorManager, ISlideAnalyzer slideAnalyzer) 
            : base(agendaShapeType, officeUndoService, officeColorManager, agendaShapeUpdater)
        {
            _agendaShapeType = agendaShapeType;
            _slide = slide;
            _placeholderShape = placeholderShape;
            var breadcrumbDesignProvider = new LayoutPlaceholderBreadcrumbDesignProvider(slideAnalyzer);

            // The layout is recorded by name, and SupportsBreadcrumb matches slides on that name,
            // so a layout that is renamed after construction no longer matches.
            _layoutName = ((IViewSlide) slide.CustomLayout).Name;
            // The design is read once here, so changes made to the placeholder later are not seen
            // by GetBreadcrumbDesign.
            _agendaDesign = breadcrumbDesignProvider.GetDesignFromPlaceHolder(placeholderShape);
        }

        public override ApplyFormatMode ApplyFormatMode
        {
            get { return ApplyFormatMode.ApplyToLayout; }
        }

        protected override bool SupportsBreadcrumb(PptSlide slide)
        {
            return ((IViewSlide) slide.CustomLayout).Name == _layoutName;
        }

        protected override BreadcrumbDesign GetBreadcrumbDesign()
        {
            return _agendaDesign;
        }

        protected override void Serialize(AgendaDesigner agendaDesigner)
        {
            // Only the active type changes the placeholder's formatting. Any other type leaves the
            // shape as it is and stores its design as a string under the tag key.
            if (_agendaShapeType == AgendaShapeType.BreadcrumbActive)
            {
                AgendaShapeUpdater.UpdateShape(_placeholderShape, _slide, GetShapeDesign());
            }
            else
            {
                _placeholderShape.Tags.Add("POWER_USER_AGENDA_BREADCRUMB_PLACEHOLDER_INACTIVE_DESIGN", GetShapeDesign().Serialize());
            }
        }

        private AgendaShapeDesign GetShapeDesign()
        {
            // Index 0 is always requested, whether the design is active or inactive.
            return _agendaShapeType == AgendaShapeType.BreadcrumbActive ? _agendaDesign.ShapeDesign.GetActiveDesign(0) : _agendaDesign.ShapeDesign.GetInactiveDesign(0);
        }
    }
}
