/*
 * Lays out one table-of-content entry on an agenda slide as a row of up to four shapes: a
 * background bar, an optional section number, the section title and an optional slide index.
 * Subclasses supply the auto-shape geometry and the shape-type tags through the abstract
 * properties. This base class works out the positions from the design margins, the slide width and
 * the section's nesting level. Each shape is made through AgendaShapeCreator and then styled by
 * the inherited UpdateShapes. The caller passes the row's top and height, so stacking the rows is
 * up to the caller.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using System.Collections.Generic;
using SydaRel.Model.Agenda.Designer;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal abstract class ToC1SectionCreatorBase : TocSectionCreatorBase
    {
        /// <summary>
        /// The section this creator draws: its Level sets the indent, and its title, slide id and
        /// slide index fill the shapes and links.
        /// </summary>
        private readonly PuSectionViewModel _puSection;
        /// <summary>
        /// Supplies the show-numbers and show-slide-numbers flags and the TableOfContent1 designs
        /// applied to every shape created here.
        /// </summary>
        protected readonly AgendaUpdater AgendaUpdater;

        /// <summary>
        /// Office auto-shape geometry for each of the four shape roles, chosen by the concrete
        /// subclass.
        /// </summary>
        protected abstract MsoAutoShapeType BackAutoShapeType { get; }
        protected abstract MsoAutoShapeType NumberAutoShapeType { get; }
        protected abstract MsoAutoShapeType SectionTitleAutoShapeType { get; }
        protected abstract MsoAutoShapeType SlideIndexAutoShapeType { get; }

        /// <summary>
        /// Agenda type tags passed to AgendaShapeCreator.AddShape together with the matching
        /// geometry, one per role.
        /// </summary>
        public abstract AgendaShapeType BackShapeType { get; }
        public abstract AgendaShapeType NumberShapeType { get; }
        public abstract AgendaShapeType SectionTitleShapeType { get; }
        public abstract AgendaShapeType SlideIndexShapeType { get; }

        protected ToC1SectionCreatorBase(PuSectionViewModel puSection, AgendaUpdater agendaUpdater)
        {
            _puSection = puSection;
            AgendaUpdater = agendaUpdater;
        }

        /// <summary>
        /// Call once per section row with that row's top and height. hasManySections switches on
        /// shrink-text-to-fit for every shape created in this row.
        /// </summary>
        public void Create(Slide slide, 
                            float currentSectionTop, 
                            List<PuSectionViewModel> sections, 
                            float sectionHeight, 
                            bool hasManySections,
                            AgendaTableOfContentDesignBase agendaTableOfContentDesignBase)
        {
            // The title column starts after the left margin, the number column and one gap. With
            // MarginLeft 40 this is 40 + 30 + 15 = 85.
            var sectionTitleLeft = agendaTableOfContentDesignBase.MarginLeft + NUMBER_SHAPE_WIDTH + SECTION_TITLE_LEFT_AND_RIGHT_MARGIN;
            // The slide index column ends at the right margin. On a 960-wide slide with
            // MarginRight 40 it starts at 960 - 40 - 40 = 880.
            var sectionTitleRight = SlideManager.Instance.SlideWidth - agendaTableOfContentDesignBase.MarginRight - SLIDE_INDEX_SHAPE_WIDTH;

            // Leaves one gap before the slide index column: 880 - 85 - 15 = 780 in the example
            // above.
            var sectionTitleWidth = sectionTitleRight - sectionTitleLeft - SECTION_TITLE_LEFT_AND_RIGHT_MARGIN;

            // Each nesting level shifts the row right by one number-column width. Level 0 stays
            // flush and level 1 is indented by 30.
            var marginLeftDueToLevel = NUMBER_SHAPE_WIDTH * _puSection.Level;

            var backShapeLeft = agendaTableOfContentDesignBase.MarginLeft + marginLeftDueToLevel;
            // At level 1 in the example, the bar starts at 40 + 30 = 70 and is 30 + 15 + 780 - 30
            // + 15 + 40 = 850 wide, so it ends at 920, the right edge of the slide index column.
            var backShapeWidth = NUMBER_SHAPE_WIDTH + 
                                 SECTION_TITLE_LEFT_AND_RIGHT_MARGIN + 
                                 sectionTitleWidth - 
                                 marginLeftDueToLevel + 
                                 SECTION_TITLE_LEFT_AND_RIGHT_MARGIN + 
                                 40;
            // With numbers hidden, the bar starts at the title column and the width leaves out the
            // number column. Level 1 gives left 85 + 30 = 115 and width 15 + 780 - 30 + 15 + 30 =
            // 810.
            if (!AgendaUpdater.IsShowSectionNumbersChecked)
            {
                backShapeLeft = sectionTitleLeft + marginLeftDueToLevel;
                backShapeWidth = SECTION_TITLE_LEFT_AND_RIGHT_MARGIN + 
                                 sectionTitleWidth - 
                                 marginLeftDueToLevel + 
                                 SECTION_TITLE_LEFT_AND_RIGHT_MARGIN + 
                                 30;
            }

            // The bar is added before the other shapes, so it lies beneath them; each new shape
            // goes on top of the z-order.
            var back = AgendaShapeCreator.AddShape(BackShapeType,
                slide,
                BackAutoShapeType,
                backShapeLeft,
                currentSectionTop,
                backShapeWidth,
                sectionHeight);
   
            UpdateShapes(back, AgendaUpdater.AgendaDesigner.TableOfContent1.Back, hasManySections);

            Shape number;
            // When numbers are hidden, no number shape is created, which matches the bar computed
            // without the number column above.
            if (AgendaUpdater.IsShowSectionNumbersChecked)
            {
                number = AgendaShapeCreator.AddShape(NumberShapeType,
                    slide,
                    NumberAutoShapeType,
                    agendaTableOfContentDesignBase.MarginLeft + marginLeftDueToLevel,
                    currentSectionTop,
                    NUMBER_SHAPE_WIDTH,
                    sectionHeight);

                number.TextFrame.TextRange.Text = AgendaHelper.GetLevelNumber(sections, _puSection);
                // Clicking the number jumps to the section's slide. The sub-address is the slide
                // id followed by the slide index twice, the same string used for the title and
                // slide index links.
                number.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = 
                    string.Format("{0},{1},{2}", _puSection.SlideId, _puSection.SlideIndex, _puSection.SlideIndex);

                UpdateShapes(number, AgendaUpdater.AgendaDesigner.TableOfContent1.Number, hasManySections);
            }

            // The title is always created. It moves right by the level indent and narrows by the
            // same amount, so its right edge stays at 865 in the example, one gap before the slide
            // index column.
            Shape sectionTitle = AgendaShapeCreator.AddShape(SectionTitleShapeType,
                slide,
                SectionTitleAutoShapeType,
                sectionTitleLeft + marginLeftDueToLevel,
                currentSectionTop,
                sectionTitleWidth - marginLeftDueToLevel,
                sectionHeight);
            sectionTitle.TextFrame.TextRange.Text = _puSection.Title;
            sectionTitle.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                string.Format("{0},{1},{2}", _puSection.SlideId, _puSection.SlideIndex, _puSection.SlideIndex);

            UpdateShapes(sectionTitle, AgendaUpdater.AgendaDesigner.TableOfContent1.SectionTitle, hasManySections);

            // The slide index shape shows the section's slide index as plain text in the
            // right-hand column.
            if (AgendaUpdater.IsShowSlideNumbersChecked)
            {
                Shape slideIndex = AgendaShapeCreator.AddShape(SlideIndexShapeType,
                    slide,
                    SlideIndexAutoShapeType,
                    sectionTitleRight,
                    currentSectionTop,
                    SLIDE_INDEX_SHAPE_WIDTH,
                    sectionHeight);
                slideIndex.TextFrame.TextRange.Text = _puSection.SlideIndex.ToString();

                UpdateShapes(slideIndex, AgendaUpdater.AgendaDesigner.TableOfContent1.SlideIndex, hasManySections);

                // In an active section the slide index gets no link. Cover-page and all other
                // sections link it to the section's slide.
                if (IsActiveSection)
                {
                }
                else if (IsCoverPage)
                {
                    slideIndex.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                    string.Format("{0},{1},{2}", _puSection.SlideId, _puSection.SlideIndex, _puSection.SlideIndex);
                }
                else
                {
                    slideIndex.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                    string.Format("{0},{1},{2}", _puSection.SlideId, _puSection.SlideIndex, _puSection.SlideIndex);
                }
            }
        }

        /// <summary>
        /// Styles the agenda title with the single TableOfContent1 title design. Because it is
        /// static, it needs no section and skips the active, cover-page or inactive choice.
        /// </summary>
        public static void UpdateTitle(Shape shape, AgendaUpdater agendaUpdater)
        {
            UpdateShape(shape, agendaUpdater.AgendaDesigner.TableOfContent1.Title);
        }
    }
}
