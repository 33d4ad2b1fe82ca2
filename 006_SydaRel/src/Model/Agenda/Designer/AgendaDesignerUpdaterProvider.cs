/*
 * Chooses and builds the object that applies a designer change for a given agenda shape type. It
 * works from the matching design held by an AgendaDesigner. Divider1 and table-of-content shapes
 * all get a SectionSlideAgendaDesignerUpdater bound to the design that owns them. Breadcrumb
 * shapes get one of two updaters, depending on whether the shape's slide layout carries a tagged
 * breadcrumb placeholder. The constructor only stores the injected services, and every request
 * builds a new updater from them.
 */
using SydaRel.Model.Analyzer;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using System;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Agenda.Designer
{
    internal class AgendaDesignerUpdaterProvider : IAgendaDesignerUpdaterProvider
    {
        /// <summary>
        /// Injected services kept only to hand on to the updaters built below; this class calls
        /// only the slide analyzer itself.
        /// </summary>
        private readonly IAgendaHelper _agendaHelper;
        private readonly IAgendaShapeUpdater _agendaShapeUpdater;
        private readonly IOfficeUndoService _officeUndoService;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly ISlideAnalyzer _slideAnalyzer;
        private readonly INotificationManager _notificationManager;

        public AgendaDesignerUpdaterProvider(IAgendaHelper agendaHelper,
                                             IAgendaShapeUpdater agendaShapeUpdater,
                                             IOfficeUndoService officeUndoService,
                                             IOfficeColorManager officeColorManager,
                                             ISlideAnalyzer slideAnalyzer,
                                             INotificationManager notificationManager)
        {
            _agendaHelper = agendaHelper;
            _agendaShapeUpdater = agendaShapeUpdater;
            _officeUndoService = officeUndoService;
            _officeColorManager = officeColorManager;
            _slideAnalyzer = slideAnalyzer;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Returns a fresh updater on every call, so no updater state is shared between requests.
        /// The shape is used only for breadcrumb types.
        /// </summary>
        public IAgendaDesignerUpdater GetAgendaDesignerUpdater(AgendaDesigner agendaDesigner, AgendaShapeType agendaShapeType, PptShape shape)
        {
            switch (agendaShapeType)
            {
                // Only the three Divider1 types are accepted here. Divider2 and Divider3 types
                // reach the default branch, even though AgendaDesigner.GetDesign maps them to
                // Divider1.
                case AgendaShapeType.Divider1Title:
                case AgendaShapeType.Divider1Number:
                case AgendaShapeType.Divider1Line:
                    return new SectionSlideAgendaDesignerUpdater(agendaDesigner.Divider1, agendaShapeType, _agendaHelper, _agendaShapeUpdater, _notificationManager);

                case AgendaShapeType.TableOfContent1Title:
                case AgendaShapeType.TableOfContent1SectionTitle:
                case AgendaShapeType.TableOfContent1SectionTitleActiveSection:
                case AgendaShapeType.TableOfContent1SectionTitleCoverPage:
                case AgendaShapeType.TableOfContent1Back:
                case AgendaShapeType.TableOfContent1BackActiveSection:
                case AgendaShapeType.TableOfContent1BackCoverPage:
                case AgendaShapeType.TableOfContent1Number:
                case AgendaShapeType.TableOfContent1NumberActiveSection:
                case AgendaShapeType.TableOfContent1NumberCoverPage:
                case AgendaShapeType.TableOfContent1SlideIndex:
                case AgendaShapeType.TableOfContent1SlideIndexActiveSection:
                case AgendaShapeType.TableOfContent1SlideIndexCoverPage:
                    // The same updater class serves all table-of-content styles. Only the design
                    // passed in, and the shape type, differ between these branches.
                    return new SectionSlideAgendaDesignerUpdater(agendaDesigner.TableOfContent1, agendaShapeType, _agendaHelper, _agendaShapeUpdater, _notificationManager);

                case AgendaShapeType.TableOfContent3LinearTitle:
                case AgendaShapeType.TableOfContent3LinearSectionTitle:
                case AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection:
                case AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage:
                case AgendaShapeType.TableOfContent3LinearNumber:
                case AgendaShapeType.TableOfContent3LinearNumberActiveSection:
                case AgendaShapeType.TableOfContent3LinearNumberCoverPage:
                case AgendaShapeType.TableOfContent3LinearSlideIndex:
                case AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection:
                case AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage:
                case AgendaShapeType.TableOfContent3LinearLine:
                    return new SectionSlideAgendaDesignerUpdater(agendaDesigner.TableOfContent3, agendaShapeType, _agendaHelper, _agendaShapeUpdater, _notificationManager);

                case AgendaShapeType.TableOfContent4CircleTitle:
                case AgendaShapeType.TableOfContent4CircleSectionTitle:
                case AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection:
                case AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage:
                case AgendaShapeType.TableOfContent4CircleNumber:
                case AgendaShapeType.TableOfContent4CircleNumberActiveSection:
                case AgendaShapeType.TableOfContent4CircleNumberCoverPage:
                case AgendaShapeType.TableOfContent4CircleSlideIndex:
                case AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection:
                case AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage:
                case AgendaShapeType.TableOfContent4CircleArc:
                    return new SectionSlideAgendaDesignerUpdater(agendaDesigner.TableOfContent4, agendaShapeType, _agendaHelper, _agendaShapeUpdater, _notificationManager);

                // Breadcrumbs need the shape's slide to decide which updater applies, so they go
                // through a separate method.
                case AgendaShapeType.BreadcrumbInactive:
                case AgendaShapeType.BreadcrumbActive:
                    return GetBreadcrumbAgendaDesignerUpdater(agendaDesigner, agendaShapeType, shape);

                // Unknown shape types fail at once instead of returning a null updater.
                default:
                    throw new ArgumentOutOfRangeException(nameof(agendaShapeType), agendaShapeType, null);
            }
        }

        /// <summary>
        /// The result depends on the slide layout: a layout-level updater when the layout has the
        /// tagged placeholder, otherwise an updater working from the designer's Breadcrumb design.
        /// </summary>
        private IAgendaDesignerUpdater GetBreadcrumbAgendaDesignerUpdater(AgendaDesigner agendaDesigner, AgendaShapeType agendaShapeType, PptShape shape)
        {
            // A shape whose GetSlide returns null leaves slide null, which skips the layout check
            // and falls through to the all-slides updater.
            var slide = shape.GetSlide() is { } interopSlide ? new PptSlide(interopSlide, _officeUndoService, _officeColorManager) : null;
            // The tag name must match exactly. The placeholder found here is passed straight into
            // the layout updater.
            if (slide is not null
                && _slideAnalyzer.TryGetLayoutPlaceholderWithTag(slide,
                                                                 "POWER_USER_AGENDA_BREADCRUMB_PLACEHOLDER",
                                                                 out var placeholder))
            {
                // This path does not receive agendaDesigner.Breadcrumb. It works from the slide
                // and its layout placeholder, and gets the slide analyzer for further lookups.
                return new LayoutPlaceholderBreadcrumbAgendaDesignerUpdater(agendaShapeType, slide, placeholder, _agendaShapeUpdater, _officeUndoService, _officeColorManager, _slideAnalyzer);
            }
            else
            {
                // Used when there is no slide or no tagged layout placeholder. It receives the
                // designer's Breadcrumb design together with the agenda helper.
                return new AllSlidesBreadcrumbAgendaDesignerUpdater(agendaDesigner.Breadcrumb, agendaShapeType, _agendaHelper, _officeUndoService, _officeColorManager, _agendaShapeUpdater);
            }
        }
    }
}
