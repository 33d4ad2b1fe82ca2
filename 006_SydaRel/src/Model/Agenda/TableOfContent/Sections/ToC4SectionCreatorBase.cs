/*
 * Builds one clickable table-of-contents row for the fourth design: a square number shape, a title
 * shape and an optional slide index label, each linked to the section's slide and styled from the
 * matching part of the fourth design. The number shape is always drawn; only its text depends on
 * the show-section-numbers setting. Derived classes choose shape kinds and Office geometries.
 * Static helpers add styled arcs and restyle the slide title from the agenda designer.
 */
using System.Collections.Generic;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using Core = Microsoft.Office.Core;
using IRuntime = Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal abstract class ToC4SectionCreatorBase : TocSectionCreatorBase
    {
        #region Fields

        /// <summary>
        /// Section whose title, slide id and slide index fill the row's shapes and links.
        /// </summary>
        private readonly PuSectionViewModel _puSection;
        protected readonly AgendaTableOfContent4Design AgendaTableOfContent4Design;

        #endregion


        /// <summary>
        /// Shape kinds and Office geometries for the number, title and slide index shapes, set by
        /// each derived class.
        /// </summary>
        public abstract AgendaShapeType NumberShapeType { get; }
        public abstract AgendaShapeType SectionTitleShapeType { get; }
        public abstract AgendaShapeType SlideIndexShapeType { get; }

        protected abstract Core.MsoAutoShapeType NumberAutoShapeType { get; }
        protected abstract Core.MsoAutoShapeType SectionTitleAutoShapeType { get; }
        protected abstract Core.MsoAutoShapeType SlideIndexAutoShapeType { get; }

        #region Constructor

        protected ToC4SectionCreatorBase(PuSectionViewModel puSection,
            AgendaTableOfContent4Design agendaTableOfContent4Design)
        {
            _puSection = puSection;
            AgendaTableOfContent4Design = agendaTableOfContent4Design;
        }

        #endregion

        #region Create shapes

        public void Create(IRuntime.Slide slide,
            float currentSectionTop,
            List< PuSectionViewModel> sections,
            AgendaUpdater agendaUpdater,
            float sectionHeight,
            bool hasManySections,
            float numberShapeLeft,
            AgendaTableOfContentDesignBase agendaTableOfContentDesignBase)
        {
            // Design constants
            const float numberShapeSpacing = 15f;

            // The title starts after the square number shape (sectionHeight wide) and a 15 pt gap.
            // Example: numberShapeLeft 40, sectionHeight 36 gives 40 + 36 + 15 = 91.
            var sectionTitleLeft = numberShapeLeft + sectionHeight + numberShapeSpacing;

            const float sectionLabelWidth = 40f;
            // The label's left edge sits 40 pt, matching sectionLabelWidth, before the right
            // margin, so its right edge meets the margin. The title fills the space between, less
            // another 15 pt gap. The label's column stays reserved even when slide numbers are
            // hidden.
            var numberLabelLeft = SlideManager.Instance.SlideWidth - agendaTableOfContentDesignBase.MarginRight - 40f;

            var sectionTitleWidth = numberLabelLeft - sectionTitleLeft - numberShapeSpacing;

            // Created for every section; when section numbers are off it stays empty but still
            // keeps its link and styling.
            var numberShape = AgendaShapeCreator.AddShape(NumberShapeType, slide, NumberAutoShapeType, numberShapeLeft,
                currentSectionTop, sectionHeight, sectionHeight);
            // Clicking jumps to the section's slide; each shape in the row gets this same
            // sub-address from slide id and index.
            numberShape.ActionSettings[IRuntime.PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
            if (agendaUpdater.IsShowSectionNumbersChecked)
            {
                numberShape.TextFrame.TextRange.Text = AgendaHelper.GetLevelNumber(sections, _puSection);
            }

            UpdateShapes(numberShape, AgendaTableOfContent4Design.Number, hasManySections);

            // Always added, whatever the show settings, and sized to the width computed above.
            var sectionTitleBack = AgendaShapeCreator.AddShape(SectionTitleShapeType,
                slide, SectionTitleAutoShapeType, sectionTitleLeft, currentSectionTop, sectionTitleWidth,
                sectionHeight);
            sectionTitleBack.TextFrame.TextRange.Text = _puSection.Title;
            sectionTitleBack.ActionSettings[IRuntime.PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";

            UpdateShapes(sectionTitleBack, AgendaTableOfContent4Design.SectionTitle, hasManySections);
            
            if (agendaUpdater.IsShowSlideNumbersChecked)
            {
                // Shows the section's slide index as plain text in the reserved right-hand column.
                var pageNumberBack = AgendaShapeCreator.AddShape(SlideIndexShapeType,
                    slide, SlideIndexAutoShapeType, numberLabelLeft, currentSectionTop, sectionLabelWidth,
                    sectionHeight);
                pageNumberBack.TextFrame.TextRange.Text = _puSection.SlideIndex.ToString();
                pageNumberBack.ActionSettings[IRuntime.PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                    $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";

                UpdateShapes(pageNumberBack, AgendaTableOfContent4Design.SlideIndex, hasManySections);
            }
        }

        #endregion

        #region Create Arcs

        /// <summary>
        /// Adds a shape of the auto shape type named by the designer's TableOfContent4 Arc design
        /// within the given bounds. It then sets the shape's first two adjustment values, which
        /// Office indexes from 1, before the Arc styling is applied.
        /// </summary>
        internal static void CreateArc(IRuntime.Slide slide, AgendaUpdater agendaUpdater, float left, float top,
            float width,
            float height, float adjustment1, float adjustment2)
        {
            var shapeArc = AgendaShapeCreator.AddShape(AgendaShapeType.TableOfContent4CircleArc, slide,
                agendaUpdater.AgendaDesigner.TableOfContent4.Arc.AutoShapeType, left, top, width, height);
            shapeArc.Adjustments[1] = adjustment1;
            shapeArc.Adjustments[2] = adjustment2;

            UpdateShape(shapeArc, agendaUpdater.AgendaDesigner.TableOfContent4.Arc);
        }

        #endregion

        #region Shapes update

        /// <summary>
        /// Only restyles an existing title shape with the TableOfContent4 Title design; no shape is
        /// created.
        /// </summary>
        public static void UpdateTitle(IRuntime.Shape shape, AgendaUpdater agendaUpdater)
        {
            UpdateShape(shape, agendaUpdater.AgendaDesigner.TableOfContent4.Title);
        }

        #endregion
    }
}
