/*
 * Copies the formatting and position of one edited breadcrumb shape into the breadcrumb design,
 * then reapplies both to the breadcrumb shapes on the presentation's slides. The public
 * UpdateDesign gets the design from the subclass and updates its formatting from the reference
 * shape. It re-derives Left, Top and spacing from the reference slide, updates matching shapes on
 * qualifying slides, lays each row out again, and only then calls the subclass to serialize.
 * GetOrderedBreadcrumbShapes supplies the left-to-right order that both reading the position and
 * SetShapesPosition rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Scientific;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Agenda.Designer
{
    internal abstract class BreadcrumbAgendaDesignerUpdater : IAgendaDesignerUpdater
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly AgendaShapeType _shapeType;
        protected readonly IAgendaShapeUpdater AgendaShapeUpdater;
        private readonly IOfficeUndoService _undoService;

        protected BreadcrumbAgendaDesignerUpdater(AgendaShapeType shapeType, IOfficeUndoService officeUndoService, IOfficeColorManager officeColorManager, IAgendaShapeUpdater agendaShapeUpdater)
        {
            _shapeType = shapeType;
            _undoService = officeUndoService;
            _colorManager = officeColorManager;
            AgendaShapeUpdater = agendaShapeUpdater;
        }

        public virtual ApplyFormatMode ApplyFormatMode => ApplyFormatMode.ApplyToAll;

        public void UpdateDesign(PptShape referenceShape, IPptPresentation presentation, AgendaDesigner agendaDesigner)
        {
            var breadcrumbDesign = GetBreadcrumbDesign();
            UpdateDesign(breadcrumbDesign, referenceShape, presentation);
            Serialize(agendaDesigner);
        }

        /// <summary>
        /// Order matters here. Formatting is copied first, then Left, Top and spacing are read, so
        /// the slide loop applies both the new look and the new position. Breadcrumb designs ignore
        /// section level, so level 0 is passed.
        /// </summary>
        private void UpdateDesign(BreadcrumbDesign agendaDesign, PptShape referenceShape, IPptPresentation presentation)
        {
            var agendaShapeDesign = agendaDesign.GetAgendaShapeDesign(_shapeType, 0);
            agendaShapeDesign.UpdateFromShape(referenceShape);
            UpdateDesignPosition(agendaDesign, referenceShape, agendaShapeDesign);
            UpdateDesign(agendaDesign, agendaShapeDesign, presentation);
        }

        private void UpdateDesignPosition(BreadcrumbDesign agendaDesign, PptShape referenceShape,
            AgendaShapeDesign shapeDesign)
        {
            // Without a parent slide, the formatting change is kept but the stored position is
            // left as it was.
            var slide = referenceShape.GetSlide() is { } interopSlide ? new PptSlide(interopSlide, _undoService, _colorManager) : null;
            if (slide == null)
            {
                LogHelper.Warning("Failed to find the slide in shape ancestry.");
                return;
            }
            var orderedBreadcrumbShapes = GetOrderedBreadcrumbShapes(slide);
            // The design is left untouched when the first shape sits at the stored Left and Top
            // and, with two or more shapes, the second follows the first by the stored offset.
            // Each comparison uses a tolerance of 0.001.
            if (orderedBreadcrumbShapes[0].Left.EqualsTo(shapeDesign.Left, 0.001f)
                && orderedBreadcrumbShapes[0].Top.EqualsTo(shapeDesign.Top, 0.001f)
                && (orderedBreadcrumbShapes.Count <= 1
                    || orderedBreadcrumbShapes[1].Left.EqualsTo(orderedBreadcrumbShapes[0].Left + orderedBreadcrumbShapes[0].Width + agendaDesign.LeftOffsetAfterFirstShape, 0.001f)))
            {
                return;
            }
            agendaDesign.Left = orderedBreadcrumbShapes[0].Left;
            agendaDesign.Top = orderedBreadcrumbShapes[0].Top;

            if (orderedBreadcrumbShapes.Count > 1)
            {
                // The gap between the first two shapes becomes the spacing for every later shape.
                // A first shape at Left 20 with width 100 and a second at Left 130 give an offset
                // of 10.
                agendaDesign.LeftOffsetAfterFirstShape = orderedBreadcrumbShapes[1].Left - (orderedBreadcrumbShapes[0].Left + orderedBreadcrumbShapes[0].Width);
            }
        }

        private void UpdateDesign(BreadcrumbDesign agendaDesign, AgendaShapeDesign agendaShapeDesign, IPptPresentation presentation)
        {
            // The flag is never reset inside the loop. Slides before the first one tagged as an
            // agenda or table-of-content slide are skipped; that slide and every slide after it
            // are processed.
            var isAgendaInPresentation = false;
            for (var i = 1; i <= presentation.Slides.Count; i++)
            {
                var slide = new PptSlide(presentation.Slides[i], _undoService, _colorManager);
                if (slide.Tags.TryGetValue("SYDAREL_AGENDA_TABLE_OF_CONTENT_SLIDE_TAG", out var _) || slide.Tags.TryGetValue("SYDAREL_AGENDA_SLIDE_TAG", out _))
                {
                    isAgendaInPresentation = true;
                }
                if (!isAgendaInPresentation || !SupportsBreadcrumb(slide))
                {
                    continue;
                }
                var orderedBreadcrumbShapes = GetOrderedBreadcrumbShapes(slide);
                foreach (var shape in orderedBreadcrumbShapes)
                {
                    // Each listed shape carries this tag, because GetOrderedBreadcrumbShapes drops
                    // shapes without it, so the indexer finds a value. Only shapes of the edited
                    // type receive the new formatting.
                    if (shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"].GetAgendaShapeType() == _shapeType)
                    {
                        AgendaShapeUpdater.UpdateShape(shape, slide, agendaShapeDesign);
                    }
                }
                if (orderedBreadcrumbShapes.Count > 0)
                {
                    // The row is rebuilt on each processed slide from the design's Left and Top,
                    // bounded by the slide width.
                    SetShapesPosition(agendaDesign, orderedBreadcrumbShapes, slide.Application.ActivePresentation.PageSetup.SlideWidth, agendaDesign.Left, agendaDesign.Top);
                }
            }
        }

        protected abstract BreadcrumbDesign GetBreadcrumbDesign();

        protected abstract void Serialize(AgendaDesigner agendaDesigner);

        /// <summary>
        /// Lets subclasses exclude slides; the default accepts every slide.
        /// </summary>
        protected virtual bool SupportsBreadcrumb(PptSlide slide)
        {
            return true;
        }

        /// <summary>
        /// Takes visible shapes tagged with an agenda shape name, sorted by Left and then by
        /// z-order, and drops those without the contextual tag. A first-level shape is inserted at
        /// index 0, so it leads the row even when it lies further right; among several first-level
        /// shapes, the last one met ends up first. Other shapes are kept only when they are active
        /// or inactive breadcrumb items.
        /// </summary>
        private List<PptShape> GetOrderedBreadcrumbShapes(PptSlide slide)
        {
            var orderedShapes = new List<PptShape>();
            foreach (var s in slide.Shapes.Where(shape =>
                         shape.IsVisible && shape.Tags.TryGetValue("POWER_USER_AGENDA_SHAPE_NAME", out _)).OrderBy(s => s.Left)
                     .ThenBy(s => s.ZOrderPosition))
            {
                if (!s.Tags.TryGetValue("POWER_USER_CONTEXTUAL_SHAPES_TAG", out var shapeTypeTag))
                {
                    continue;
                }

                var shapeType = shapeTypeTag.GetAgendaShapeType();

                if (s.Tags.TryGetValue("POWER_USER_CONTEXTUAL_SHAPES_TAG_BREADCRUMB_FIRST_LEVEL_TAG_NAME", out _))
                {
                    orderedShapes.Insert(0, s);
                }
                else if (shapeType is AgendaShapeType.BreadcrumbInactive or AgendaShapeType.BreadcrumbActive)
                {
                    orderedShapes.Add(s);
                }
            }
            return orderedShapes;
        }

        /// <summary>
        /// Requires at least one shape. The first shape goes to left and top. Each next shape
        /// starts at the previous shape's Left plus its LayoutWidth plus the offset, and
        /// MoveBackward is called relative to the previous shape.
        /// </summary>
        public static void SetShapesPosition(BreadcrumbDesign agendaDesign, List<PptShape> orderedShapes, float maxWidth, float left, float top)
        {
            orderedShapes[0].Left = left;
            orderedShapes[0].Top = top;
            for (var i = 1; i < orderedShapes.Count; i++)
            {
                orderedShapes[i].Left = orderedShapes[i - 1].Left + orderedShapes[i - 1].LayoutWidth + agendaDesign.LeftOffsetAfterFirstShape;
                orderedShapes[i].MoveBackward(orderedShapes[i - 1]);
                orderedShapes[i].Top = top;
            }
            var lastShape = orderedShapes[orderedShapes.Count - 1];
            // If the row's right edge passes maxWidth, the whole row shifts left by the excess.
            // With widths 100 and 80, offset 10, left 50 and maxWidth 200, the lefts are 50 and
            // 160 and the right edge is 240. The excess of 40 moves the lefts to 10 and 120.
            if (lastShape.Left + lastShape.LayoutWidth <= maxWidth)
            {
                return;
            }

            var diff = lastShape.Left + lastShape.LayoutWidth - maxWidth;
            // Clamped at 0, so a row wider than maxWidth still extends past it on the right.
            orderedShapes[0].Left = Math.Max(0, left - diff);
            for (var i = 1; i < orderedShapes.Count; i++)
            {
                orderedShapes[i].Left = orderedShapes[i - 1].Left + orderedShapes[i - 1].LayoutWidth + agendaDesign.LeftOffsetAfterFirstShape;
            }
        }
    }
}
