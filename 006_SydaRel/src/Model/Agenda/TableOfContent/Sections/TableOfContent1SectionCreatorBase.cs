/*
 * Builds one table-of-contents entry on a slide as a row of up to four shapes, laid out left to
 * right: a back shape spanning the row, an optional section-number shape, the section title and an
 * optional slide-number shape. Create works out every horizontal position from the design margins,
 * the presentation's slide width and the section level, and subclasses supply the shape types,
 * auto-shape kinds and title margin. Each shape is created, tagged with the section index,
 * registered with the slide updater and then styled from the matching TableOfContent1 design part.
 * Tops and heights are passed as 0 here.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal abstract class TableOfContent1SectionCreatorBase : TableOfContentSectionCreatorBase
    {
        private readonly IAgendaHelper _agendaHelper;
        /// <summary>
        /// Source of the entry's level, title, slide id and slide index; the level drives both the
        /// indentation and the per-level design lookups.
        /// </summary>
        private readonly IAgendaSlide _puSection;

        private readonly AgendaSlideUpdater _slideUpdaterDesign;

        protected readonly AgendaSettings AgendaSettings;

        protected abstract MsoAutoShapeType BackAutoShapeType { get; }
        protected abstract MsoAutoShapeType NumberAutoShapeType { get; }
        protected abstract MsoAutoShapeType SectionTitleAutoShapeType { get; }
        protected abstract MsoAutoShapeType SlideIndexAutoShapeType { get; }

        public abstract AgendaShapeType BackShapeType { get; }
        public abstract AgendaShapeType NumberShapeType { get; }
        public abstract AgendaShapeType SectionTitleShapeType { get; }
        public abstract AgendaShapeType SlideIndexShapeType { get; }
        protected abstract float SectionTitleHorizontalMargin { get; }

        protected TableOfContent1SectionCreatorBase(IAgendaSlide puSection, AgendaSettings agendaSettings, AgendaSlideUpdater slideUpdaterDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper) : base(agendaShapeUpdater, slideHelper)
        {
            _puSection = puSection;
            AgendaSettings = agendaSettings;
            _slideUpdaterDesign = slideUpdaterDesign;
            _agendaHelper = agendaHelper;
        }

        protected int SectionLevel => _puSection.Level;

        public void Create(PptSlide slide, List<IAgendaSlide> sections, AgendaTableOfContentDesignBase design, int sectionIndex)
        {
            // Fixed column widths in points: 40 for the slide-number column at the right, and 30
            // for the section-number column and for each level of indentation.
            const float slideNumberShapeWidth = 40;
            const float sectionNumberShapeWidth = 30;

            // Example with MarginLeft 50, a margin of 10, slide width 960 and MarginRight 50: the
            // title starts at 50+30+10 = 90, its default right is 960-50-40 = 870 and its width is
            // 870-90-10 = 770.
            var titleDefaultLeft = design.MarginLeft + sectionNumberShapeWidth + SectionTitleHorizontalMargin;
            var titleDefaultRight = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - design.MarginRight - slideNumberShapeWidth;
            var titleDefaultWidth = titleDefaultRight - titleDefaultLeft - SectionTitleHorizontalMargin;

            // With slide numbers hidden, the title takes over the 40-point column, so the example
            // width becomes 810; titleDefaultRight does not change.
            if (!AgendaSettings.IsShowSlideNumbersChecked)
            {
                titleDefaultWidth += slideNumberShapeWidth;
            }

            // Each level indents by 30 points: level 2 gives 60, so the number shape moves from 50
            // to 110 and the title from 90 to 150 in the example.
            var marginLeftShapeLeft = sectionNumberShapeWidth * SectionLevel;
            var numberShapeLeft = design.MarginLeft + marginLeftShapeLeft;
            // The back shape starts at the number column. While slide numbers are shown, its right
            // edge works out to SlideWidth - MarginRight at any level: 110 + (30+10+770-60+10+40)
            // = 110 + 800 = 910.
            var titleShapeWidth = sectionNumberShapeWidth + SectionTitleHorizontalMargin + titleDefaultWidth - marginLeftShapeLeft + SectionTitleHorizontalMargin + slideNumberShapeWidth;

            // Without section numbers, the back shape starts where the indented title does, at 150
            // in the example, and its width drops to 10+770-60+10+30 = 760, so it again ends at
            // 910.
            if (!AgendaSettings.IsShowSectionNumbersChecked)
            {
                numberShapeLeft = titleDefaultLeft + marginLeftShapeLeft;
                titleShapeWidth = SectionTitleHorizontalMargin + titleDefaultWidth - marginLeftShapeLeft + SectionTitleHorizontalMargin + sectionNumberShapeWidth;
            }

            // Back Shape
            var backShape = AgendaShapeCreator.AddShape(BackShapeType, SectionLevel,
                slide, BackAutoShapeType, numberShapeLeft, 0, titleShapeWidth, 0, SlideHelperService);
            AddSectionNumberTag(backShape, sectionIndex);
            _slideUpdaterDesign.AddShape(backShape, BackShapeType, AgendaShapeType.None);
            UpdateShapes(backShape, slide, AgendaSettings.AgendaDesigner.TableOfContent1.Back, SectionLevel);

            // Number Shape 
            if (AgendaSettings.IsShowSectionNumbersChecked)
            {
                var numberShape = AgendaShapeCreator.AddShape(NumberShapeType, SectionLevel,
                    slide, NumberAutoShapeType, design.MarginLeft + marginLeftShapeLeft, 0,
                    sectionNumberShapeWidth, 0, SlideHelperService);

                AddSectionNumberTag(numberShape, sectionIndex);
                _slideUpdaterDesign.AddShape(numberShape, NumberShapeType, AgendaShapeType.None);
                // The label depends on the whole section list and the configured levels, not only
                // on this section, which is why Create receives all sections.
                numberShape.Text = _agendaHelper.GetLevelNumber(sections, _puSection, AgendaSettings.AgendaLevels);
                numberShape.MouseClickActionSetting.Hyperlink.SubAddress = $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
                UpdateShapes(numberShape, slide, AgendaSettings.AgendaDesigner.TableOfContent1.Number, SectionLevel);
            }

            // Title Section Shape 
            var titleShape = AgendaShapeCreator.AddShape(SectionTitleShapeType, SectionLevel,
                slide, SectionTitleAutoShapeType,
                titleDefaultLeft + marginLeftShapeLeft, 0, titleDefaultWidth - marginLeftShapeLeft, 0, SlideHelperService);

            // The title keeps its unindented right edge: its width shrinks by the same indentation
            // its left edge moved, so it is 770-60 = 710 at level 2.
            AddSectionNumberTag(titleShape, sectionIndex);
            _slideUpdaterDesign.AddShape(titleShape, SectionTitleShapeType, AgendaShapeType.None);
            titleShape.Text = _puSection.Title;
            titleShape.MouseClickActionSetting.Hyperlink.SubAddress = $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
            UpdateShapes(titleShape, slide, AgendaSettings.AgendaDesigner.TableOfContent1.SectionTitle, SectionLevel);

            // Slide Number Shape
            if (AgendaSettings.IsShowSlideNumbersChecked)
            {
                var slideIndexShape = AgendaShapeCreator.AddShape(SlideIndexShapeType, SectionLevel,
                    slide, SlideIndexAutoShapeType, titleDefaultRight, 0, slideNumberShapeWidth, 0, SlideHelperService);

                AddSectionNumberTag(slideIndexShape, sectionIndex);
                _slideUpdaterDesign.AddShape(slideIndexShape, SlideIndexShapeType, AgendaShapeType.None);
                slideIndexShape.Text = _puSection.SlideIndex.ToString();
                UpdateShapes(slideIndexShape, slide, AgendaSettings.AgendaDesigner.TableOfContent1.SlideIndex, SectionLevel);

                // For the slide-number shape, an active section returns before any link is set;
                // cover-page and inactive sections both get the same link to the section's slide.
                if (IsActiveSection)
                {
                    return;
                }

                if (IsCoverPage)
                {
                    slideIndexShape.MouseClickActionSetting.Hyperlink.SubAddress = $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
                    return;
                }

                slideIndexShape.MouseClickActionSetting.Hyperlink.SubAddress = $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
            }
        }

        #region Static Members

        /// <summary>
        /// Styles an existing title shape with the TableOfContent1 Title design; unlike the entry
        /// parts, no section level is passed.
        /// </summary>
        public static void UpdateTitle(PptShape shape, PptSlide slide, AgendaSettings agendaSettings, IAgendaShapeUpdater agendaShapeUpdater)
        {
            agendaShapeUpdater.UpdateShape(shape, slide, agendaSettings.AgendaDesigner.TableOfContent1.Title);
        }

        #endregion
    }
}
