/*
 * Builds one clickable table-of-contents row on a PowerPoint slide for the third design: an
 * optional square number shape, a title shape and an optional slide index label. Each shape links
 * to the section's slide and is styled from the matching part of the third design. Derived classes
 * pick the shape kinds and Office geometries. Static helpers style separator lines and the slide
 * title from the agenda designer.
 */
using System.Collections.Generic;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using Core = Microsoft.Office.Core;
using IRuntime = Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal abstract class ToC3SectionCreatorBase : TocSectionCreatorBase
    {
        #region Fields

        /// <summary>
        /// Section drawn by this creator; its title, slide id and slide index fill the shapes and
        /// their links.
        /// </summary>
        private readonly PuSectionViewModel _puSection;
        protected readonly AgendaTableOfContent3Design AgendaTableOfContent3Design;

        #endregion


        /// <summary>
        /// Agenda shape kinds passed to AgendaShapeCreator.AddShape, paired with the Office
        /// geometries below, one pair per shape in the row.
        /// </summary>
        public abstract AgendaShapeType NumberShapeType { get; }
        public abstract AgendaShapeType SectionTitleShapeType { get; }
        public abstract AgendaShapeType SlideIndexShapeType { get; }

        protected abstract Core.MsoAutoShapeType NumberAutoShapeType { get; }
        protected abstract Core.MsoAutoShapeType SectionTitleAutoShapeType { get; }
        protected abstract Core.MsoAutoShapeType SlideIndexAutoShapeType { get; }

        #region Constructor

        protected ToC3SectionCreatorBase(PuSectionViewModel puSection,
            AgendaTableOfContent3Design agendaTableOfContent3Design)
        {
            _puSection = puSection;
            AgendaTableOfContent3Design = agendaTableOfContent3Design;
        }

        #endregion

        #region Create shapes

        public void Create(IRuntime.Slide slide, float currentSectionTop, List<PuSectionViewModel> sections,
            AgendaUpdater agendaUpdater, float sectionHeight, bool hasManySections, float numberShapeLeft,
            AgendaTableOfContentDesignBase agendaTableOfContentDesignBase)
        {
            // Column positions are fixed whether or not numbers are shown: the title starts one
            // square (sectionHeight wide) plus 15 pt after numberShapeLeft, and the label takes
            // the last 40 pt before the right margin. Example: slide width 960, MarginRight 30,
            // numberShapeLeft 50, sectionHeight 30 gives title left 95, label left 890, title
            // width 890 − 95 − 15 = 780.
            var sectionTitleLeft = numberShapeLeft + sectionHeight + 15f;
            var numberLabelLeft = SlideManager.Instance.SlideWidth - agendaTableOfContentDesignBase.MarginRight - 40f;
            var sectionTitleWidth = numberLabelLeft - sectionTitleLeft - 15f;

            if (agendaUpdater.IsShowSectionNumbersChecked)
            {
                // Square shape, sectionHeight on each side, showing the section's level number
                // within the sections list.
                var shapeNumber = AgendaShapeCreator.AddShape(NumberShapeType,
                    slide, NumberAutoShapeType, numberShapeLeft, currentSectionTop, sectionHeight, sectionHeight);
                shapeNumber.TextFrame.TextRange.Text = AgendaHelper.GetLevelNumber(sections, _puSection);
                // Clicking jumps to the section's slide; every shape in the row gets the same
                // sub-address built from slide id and index.
                shapeNumber.ActionSettings[IRuntime.PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                    $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";

                UpdateShapes(shapeNumber, AgendaTableOfContent3Design.Number, hasManySections);
            }

            // The title is always added, even when both optional shapes are hidden.
            var shapeTitle = AgendaShapeCreator.AddShape(SectionTitleShapeType,
                slide, SectionTitleAutoShapeType, sectionTitleLeft, currentSectionTop, sectionTitleWidth, sectionHeight);
            shapeTitle.TextFrame.TextRange.Text = _puSection.Title;
            shapeTitle.ActionSettings[IRuntime.PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";

            UpdateShapes(shapeTitle, AgendaTableOfContent3Design.SectionTitle, hasManySections);

            if (agendaUpdater.IsShowSlideNumbersChecked)
            {
                var shapeLabel = AgendaShapeCreator.AddShape(SlideIndexShapeType,
                    slide, SlideIndexAutoShapeType, numberLabelLeft, currentSectionTop, 40f, sectionHeight);
                shapeLabel.TextFrame.TextRange.Text = _puSection.SlideIndex.ToString();
                shapeLabel.ActionSettings[IRuntime.PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                    $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";

                UpdateShapes(shapeLabel, AgendaTableOfContent3Design.SlideIndex, hasManySections);
            }
        }

        #endregion

        #region Create lines

        /// <summary>
        /// Adds a line from (beginX, beginY) to (endX, endY) and styles it with the designer's
        /// TableOfContent3 Line design, taken from agendaUpdater.
        /// </summary>
        internal static void CreateLine(IRuntime.Slide slide, AgendaUpdater agendaUpdater, float beginX, float beginY,
            float endX, float endY)
        {
            var line = AgendaShapeCreator.AddLine(AgendaShapeType.TableOfContent3LinearLine, slide, beginX, beginY,
                endX, endY);
            UpdateShape(line, agendaUpdater.AgendaDesigner.TableOfContent3.Line);
        }

        #endregion

        #region Shapes update

        /// <summary>
        /// Only restyles an existing title shape with the TableOfContent3 Title design; nothing is
        /// created.
        /// </summary>
        public static void UpdateTitle(IRuntime.Shape shape, AgendaUpdater agendaUpdater)
        {
            UpdateShape(shape, agendaUpdater.AgendaDesigner.TableOfContent3.Title);
        }

        #endregion
    }
}
