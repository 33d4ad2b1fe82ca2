/*
 * Decides which floating contextual window, if any, to open for the current PowerPoint selection,
 * and shows it. A single tagged shape is routed by its tag value to a matching view, and several
 * of those views are built only when the shape is a group. A multi-shape selection gets an
 * organize window only when it passes a series of checks on settings, count and shape type. Both
 * paths hand the window to one shared routine that styles it, sets per-monitor DPI awareness,
 * displays it and then post-initializes it. If anything throws, both paths log the error and close
 * any window already built. The remaining members pass questions about the selection on to
 * helpers.
 */
using System;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Library.Icons;
using SydaRel.Model.Organize;
using SydaRel.ViewModels.ContextualShapes;
using SydaRel.Views.ContextualShapes;
using SydaRel.Views.ContextualShapes.Agenda;
using SydaRel.Views.ContextualShapes.Charts;
using SydaRel.Views.ContextualShapes.Links;
using SydaRel.Views.ContextualShapes.Organize;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Managers
{
    /// <summary>
    /// The only state is the service provider. Each call builds a new window in a local variable,
    /// so no window is held between calls.
    /// </summary>
    internal class ContextualShapesManager
        : IContextualShapesManager
    {
        /// <summary>
        /// The same provider is handed to every view constructor and is used to read the organize
        /// user setting.
        /// </summary>
        private readonly IPuServiceProvider _serviceProviderPpt;

        public ContextualShapesManager(IPuServiceProvider serviceProviderPpt)
        {
            _serviceProviderPpt = serviceProviderPpt;
        }

        /// <summary>
        /// Maps the tag value to a view and shows it. Some tags return at once without building a
        /// window: sticky notes, arrow gradients, matrix, rating, pyramid, value chain and any
        /// unknown tag. For a group-only tag on a shape that is not a group, the window stays null,
        /// and the show routine treats null as nothing to show.
        /// </summary>
        public void TryShowContextualTagShape(string tagValue, Shape shape)
        {
            // This is declared outside the try so the catch can close a window that was built
            // before a later step, such as showing it, threw.
            BaseWindowContextualPpt baseWindowContextualPpt = null;

            try
            {
                switch (tagValue)
                {
                    case BaseWindowContextualTagShapePptViewModel.PowerUserHarveyContextualShapesTagName:
                        // The view is built only for a group shape. Otherwise the variable stays
                        // null and the break leads to a show call that does nothing.
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new HarveyContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserStickyNotesContextualShapesTagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeDiagramArrowGradientsContextualShapesTagName:
                        // These tags are recognized, but they leave the method without building or
                        // showing anything.
                        return;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeDiagramCircularContextualShapesTagName:
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new CircularContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeDiagramMatrixContextualShapesTagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeDiagramRatingContextualShapesTagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeDiagramPyramidContextualShapesTagName:
                        // Like the sticky-note case above, these diagram tags end the method with
                        // no window.
                        return;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeDiagramRelationShipContextualShapesTagName:
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new RelationshipContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeDiagramValueChainContextualShapesTagName:
                        // The value-chain tag also ends the method with no window.
                        return;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeGaugeTrafficLightsContextualShapesTagName:
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new TrafficLightsContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeGaugeContextualShapesTagName:
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new GaugeContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeRankingContextualShapesTagName:
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new RankingContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeThermometerContextualShapesTagName:
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new ThermometerContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;

                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeSphereContextualShapesTagName:
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new SphereContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeBatteryContextualShapesTagName:
                        if (shape.IsGroup())
                        {
                            baseWindowContextualPpt = new BatteryContextualTagShapeView(shape, _serviceProviderPpt);
                        }
                        break;
                    // The Excel link, link management, Gantt and agenda views below are built
                    // without checking whether the shape is a group.
                    case BaseWindowContextualTagShapePptViewModel.PowerUserPowerPointExcelLinkTagName:
                        baseWindowContextualPpt = new LinkExcelPptView(shape, _serviceProviderPpt);
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserManagePowerPointExcelLinkTagName:
                        baseWindowContextualPpt = new ManageExcelPptLinkView(shape, _serviceProviderPpt);
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAdvancedGanttChartTagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeSimpleGanttChartTagName:
                        // Both Gantt tags, advanced and simple, open the same view.
                        baseWindowContextualPpt = new GanttContextualView(shape, _serviceProviderPpt);
                        break;
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitle1Divider1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitle1Divider2TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitle1Divider3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumber1Divider1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumber1Divider2TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumber1Divider3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaLine1Divider1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaCover3Divider2TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaCover3Divider3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaLine3Divider3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitle1Tableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitle1Tableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitle1Tableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleActiveSectionTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleActiveSectionTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleActiveSectionTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleForeculsorTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleForeculsorTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleForeculsorTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaTitleTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaRect5ActiveSectionTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaRect5ForeculsorTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaRect5Tableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaLine3Tableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberActiveSectionTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberActiveSectionTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberActiveSectionTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberForeculsorTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberForeculsorTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberForeculsorTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaNumberTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexActiveSectionTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexActiveSectionTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexActiveSectionTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexForeculsorTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexForeculsorTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexForeculsorTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexTableofcontent1TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexTableofcontent3TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaSlideIndexTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaArcTableofcontent4TagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaBreadcrumbActiveTagName:
                    case BaseWindowContextualTagShapePptViewModel.PowerUserShapeAgendaBreadcrumbInactiveTagName:
                        // Every agenda tag listed above shares one view. Unlike the other views,
                        // it also receives the tag value itself.
                        baseWindowContextualPpt = new AgendaDesignerContextualTagShapeView(shape, tagValue, _serviceProviderPpt);
                        break;
                    default:
                        // A tag that matches no case shows nothing and does not reach the show
                        // call.
                        return;
                }
                // This is reached only through a break. Every return above skips it.
                ShowContextualShapeIfNeeded(baseWindowContextualPpt);
            }
            catch (Exception e)
            {
                // Any failure while building or showing the window is logged and not rethrown, so
                // the caller never sees the exception. A window that was already constructed is
                // then closed.
                LogHelper.Error(e);
                baseWindowContextualPpt?.Close();
            }
        }
        /// <summary>
        /// This follows the same pattern as the single-shape path. A window is built only when the
        /// organize checks pass, and a null window passes through the show routine with no effect.
        /// </summary>
        public void TryShowContextualMultipleShape(ShapeRange selectedShapeRange)
        {
            BaseWindowContextualMultipleShapePpt baseWindowContextualPpt = null;

            try
            {
                if (CanShowOrganizeContextualShape(selectedShapeRange))
                {
                    baseWindowContextualPpt = new OrganizeContextualMultipleShapeView(selectedShapeRange, _serviceProviderPpt);
                }
                ShowContextualShapeIfNeeded(baseWindowContextualPpt);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                // As in the single-shape path, the failure is logged and swallowed, and any window
                // built is closed.
                baseWindowContextualPpt?.Close();
            }
        }
        /// <summary>
        /// Requires four things: the organize toolbar setting is on, at least two shapes are
        /// selected, the first shape is not a placeholder, and all shapes share the first shape's
        /// type. For example, three pictures pass, while a picture plus a text box fails the type
        /// check.
        /// </summary>
        private bool CanShowOrganizeContextualShape(ShapeRange selectedShapeRange)
        {
            // The user setting is read on every call, so changing it takes effect the next time
            // the selection is checked.
            if (!_serviceProviderPpt.GetService<IUserSettingsManagerPpt>().OrganizeCanShowToolbar)
            {
                return false;
            }

            // A single selected shape never gets the organize window.
            if (selectedShapeRange.Count < 2)
            {
                return false;
            }

            // ShapeRange indexing in PowerPoint interop starts at 1, so this is the first selected
            // shape.
            MsoShapeType shapeType = selectedShapeRange[1].Type;
            if (shapeType == MsoShapeType.msoPlaceholder)
            {
                return false;
            }

            // Because every shape must match the first shape's type, a passing selection contains
            // no placeholders at all.
            if (selectedShapeRange.Cast<Shape>().Any(shape => shape.Type != shapeType))
            {
                return false;
            }

            if (OrganizeManager.GetMaxShapeOnSameRow(selectedShapeRange) >= 2)
            {
                return true;
            }

            OrganizeManager.GetMaxShapeOnSameColumn(selectedShapeRange);

            return true;
        }
        /// <summary>
        /// Null means the caller found nothing to show. Style is applied before the window is
        /// displayed, and PostInitialize runs only after the Show call returns.
        /// </summary>
        private static void ShowContextualShapeIfNeeded(BaseWindowContextualPpt baseWindowContextualPpt)
        {
            if (baseWindowContextualPpt == null)
            {
                return;
            }

            baseWindowContextualPpt.AddStyle();
            // Thread DPI awareness applies to windows created afterwards on this thread, so it is
            // set just before the dialog is shown.
            DpiHelper.SetThreadDpiAwareness(DpiAwarenessContext.DpiAwarenessContextPerMonitorAware);
            DialogHelper.Instance.Show(baseWindowContextualPpt);
            baseWindowContextualPpt.PostInitialize();
        }

        /// <summary>
        /// The check is handed to the tag view model together with this manager's provider.
        /// </summary>
        public bool IsAnyContextualShape()
        {
            return BaseWindowContextualTagShapePptViewModel.IsAnyContextualShape(_serviceProviderPpt);
        }

        public bool IsMap()
        {
            // The && means the name is read only when HasOneGroupShape succeeds. The name
            // comparison is exact and case-sensitive.
            return SlideHelper.HasOneGroupShape(out Shape shapeGroup) && shapeGroup.Name == "POWER_USER_DATA_MAP";
        }

        public bool HasShapeIcon()
        {
            // True when the icons manager returns at least one selected shape icon.
            return ShapeIconsManager.Instance.GetSelectedShapeIcons()
                .Count > 0;
        }
        
        /// <summary>
        /// Tagging is handed to the view model together with this manager's provider.
        /// </summary>
        public void TryTagContextualShape()
        {
            BaseWindowContextualTagShapePptViewModel.TryTagContextualShape(_serviceProviderPpt);
        }
    }
}
