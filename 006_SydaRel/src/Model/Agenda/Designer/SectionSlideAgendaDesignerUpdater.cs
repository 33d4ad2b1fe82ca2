/*
 * Applies a change made to one section-slide agenda shape to every matching shape in the
 * presentation, and re-fits the agenda when the font size changed. UpdateDesign reads the shape's
 * section level and copies its formatting into the design for that type and level. It updates each
 * shape of the same type and level on agenda slides and, if the text size moved, feeds all tagged
 * shapes to per-slide updaters. Finally it serializes the designer through the agenda helper. The
 * presentation updater created from the design performs the layout and reports whether fonts were
 * reduced.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using Notification = ZaltaVan.Model.Notifications.Notification;
using System.Linq;
using SydaRel.Model.Agenda.TableOfContent;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;

namespace SydaRel.Model.Agenda.Designer
{
    internal class SectionSlideAgendaDesignerUpdater : IAgendaDesignerUpdater
    {
        private readonly AgendaSectionSlideDesign _agendaDesign;
        private readonly IAgendaHelper _agendaHelper;
        private readonly IAgendaShapeUpdater _agendaShapeUpdater;
        private readonly INotificationManager _notificationManager;
        private readonly AgendaShapeType _shapeType;

        public SectionSlideAgendaDesignerUpdater(AgendaSectionSlideDesign agendaDesign, AgendaShapeType shapeType, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, INotificationManager notificationManager)
        {
            _agendaDesign = agendaDesign;
            _shapeType = shapeType;
            _agendaHelper = agendaHelper;
            _agendaShapeUpdater = agendaShapeUpdater;
            _notificationManager = notificationManager;
        }

        public ApplyFormatMode ApplyFormatMode => ApplyFormatMode.ApplyToAll;

        public void UpdateDesign(PptShape referenceShape, IPptPresentation presentation, AgendaDesigner agendaDesigner)
        {
            UpdateDesign(_agendaDesign, referenceShape, presentation);
            Serialize(agendaDesigner);
        }

        /// <summary>
        /// The text-size check runs before UpdateFromShape, because afterwards the design already
        /// holds the shape's font size and the comparison would always match. The check is false
        /// for shapes without a text frame.
        /// </summary>
        public void UpdateDesign(AgendaSectionSlideDesign design, PptShape referenceShape, IPptPresentation presentation)
        {
            var sectionLevel = _agendaHelper.GetSectionLevel(referenceShape);
            var agendaShapeDesign = design.GetAgendaShapeDesign(_shapeType, sectionLevel);
            var textSizeHasChanged = referenceShape.HasTextFrame()
                                     && !referenceShape.FontSize.EqualsTo(agendaShapeDesign.TextFrameTextRangeFontSize,
                                         0.001f);
            agendaShapeDesign.UpdateFromShape(referenceShape);
            var shapeSectionLevel = _agendaHelper.GetSectionLevel(referenceShape);
            UpdateDesign(design, shapeSectionLevel, agendaShapeDesign, presentation, textSizeHasChanged);
        }

        private void UpdateDesign(AgendaSectionSlideDesign design, int selectedShapeSectionLevel, AgendaShapeDesign agendaShapeDesign, IPptPresentation presentation, bool textSizeHasChanged)
        {
            // One updater per call collects shapes from every agenda slide, so
            // UpdateSizeAndPositions can lay them out together at the end.
            var agendaPresentationUpdater = design.CreateAgendaPresentation(_agendaHelper, _agendaShapeUpdater, _notificationManager);
            for (var i = 1; i <= presentation.Slides2.Count; i++)
            {
                var slide = presentation.Slides2[i];
                var slideType = _agendaHelper.GetAgendaSlideType(slide);
                // Regular slides are not agenda slides and are passed over.
                if (slideType != AgendaSlideType.Regular)
                {
                    var slideUpdater = agendaPresentationUpdater.CreateNewSlide(slideType);
                    // Shapes reach the slide updater from top to bottom, with z-order breaking
                    // ties.
                    var orderedShapes = ((IViewSlide)slide).Shapes.Where(shape =>
                        shape.IsVisible && shape.Tags.TryGetValue("POWER_USER_AGENDA_SHAPE_NAME", out var _)).OrderBy(s => s.Top)
                        .ThenBy(s => s.ZOrderPosition);

                    foreach (var shape in orderedShapes)
                    {
                        if (!shape.Tags.TryGetValue("POWER_USER_CONTEXTUAL_SHAPES_TAG", out var serializedTag))
                        {
                            continue;
                        }

                        var shapeType = serializedTag.GetAgendaShapeType();
                        var sectionLevel = _agendaHelper.GetSectionLevel(shape);

                        // Only shapes at the edited shape's section level get the new formatting,
                        // so each level keeps its own design.
                        if (shapeType == _shapeType && sectionLevel == selectedShapeSectionLevel)
                        {
                            _agendaShapeUpdater.UpdateShape(shape, slide, agendaShapeDesign);
                        }

                        // Every tagged shape, not only the matching ones, goes to the slide
                        // updater. If one is refused, the method returns at once: later slides are
                        // not updated, no re-layout happens and no notification is shown.
                        if (textSizeHasChanged && !slideUpdater.AddShape(shape, shapeType, _shapeType))
                        {
                            return;
                        }
                    }

                    // For a cover-page shape type, slides after the first cover page are not
                    // visited.
                    if (slideType == AgendaSlideType.CoverPage && _shapeType.IsCoverPage())
                    {
                        break;
                    }
                }
            }

            // Layout is recomputed only when the font size changed. SizeChanged means fonts were
            // shrunk to fit the agenda area, and the user is warned.
            if (textSizeHasChanged && agendaPresentationUpdater.UpdateSizeAndPositions() == AgendaUpdateResult.SizeChanged)
            {
                _notificationManager.AddNotification(
                    new Notification(
                        Translations.NOTIFICATION_TEXT_THE_FONT_SIZE_HAS_BEEN_REDUCED_SO_THAT_THE_AGENDA_FITS_WITHIN_THE_DEFINED_AREA,
                        Translations.NOTIFICATION_TITLE_THE_FONT_SIZE_HAS_BEEN_REDUCED_SO_THAT_THE_AGENDA_FITS_WITHIN_THE_DEFINED_AREA, NotificationType.Warning),
                    true);
            }
        }

        /// <summary>
        /// Runs after every slide has been updated, so the stored designer reflects the new design.
        /// </summary>
        private void Serialize(AgendaDesigner agendaDesigner)
        {
            _agendaHelper.SerializeAgendaDesigner(agendaDesigner);
        }
    }
}
