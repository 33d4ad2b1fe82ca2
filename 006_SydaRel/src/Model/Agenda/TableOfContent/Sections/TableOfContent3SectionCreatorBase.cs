/*
 * Builds one TableOfContent3 entry on a slide from up to three shapes: an optional number shape at
 * a left position chosen by the caller, the section title, and an optional slide-number shape at
 * the right. Unlike the TableOfContent1 row, there is no back shape and no level indentation; the
 * caller's numberShapeLeft fixes where the row begins. Each shape is created, tagged with the
 * section index, registered with the slide updater, given text and a link to the section's slide,
 * and styled from the TableOfContent3 design part for its level. CreateLine adds one line shape
 * that belongs to no section.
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
    internal abstract class TableOfContent3SectionCreatorBase : TableOfContentSectionCreatorBase
    {
        private readonly IAgendaHelper _agendaHelper;
        private readonly IAgendaSlide _puSection;
        private readonly AgendaSlideUpdater _slideUpdaterDesign;

        protected readonly AgendaTableOfContent3Design AgendaTableOfContent3Design;

        public abstract AgendaShapeType NumberShapeType { get; }
        public abstract AgendaShapeType SectionTitleShapeType { get; }
        public abstract AgendaShapeType SlideIndexShapeType { get; }
        protected abstract float SectionTitleHorizontalMargin { get; }

        protected abstract MsoAutoShapeType NumberAutoShapeType { get; }
        protected abstract MsoAutoShapeType SectionTitleAutoShapeType { get; }
        protected abstract MsoAutoShapeType SlideIndexAutoShapeType { get; }

        protected TableOfContent3SectionCreatorBase(IAgendaSlide puSection,
            AgendaTableOfContent3Design agendaTableOfContent3Design, AgendaSlideUpdater slideUpdaterDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
            : base(agendaShapeUpdater, slideHelper)
        {
            _puSection = puSection;
            AgendaTableOfContent3Design = agendaTableOfContent3Design;
            _slideUpdaterDesign = slideUpdaterDesign;
            _agendaHelper = agendaHelper;
        }

        protected int SectionLevel => _puSection.Level;

        public void Create(PptSlide slide, List<IAgendaSlide> sections, AgendaSettings agendaSettings, float numberShapeLeft, AgendaTableOfContentDesignBase design, int sectionIndex)
        {
            const float slideNumberShapeWidth = 40;
            const float sectionNumberShapeWidth = 30;

            // Example with numberShapeLeft 100, a margin of 10, slide width 960 and MarginRight
            // 50: the title starts at 100+30+10 = 140, its default right is 870 and its width is
            // 870-140-10 = 720, or 760 with slide numbers hidden.
            var titleDefaultLeft = numberShapeLeft + sectionNumberShapeWidth + SectionTitleHorizontalMargin;
            var titleDefaultRight = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - design.MarginRight - slideNumberShapeWidth;
            var titleDefaultWidth = titleDefaultRight - titleDefaultLeft - SectionTitleHorizontalMargin;

            if (!agendaSettings.IsShowSlideNumbersChecked)
            {
                titleDefaultWidth += slideNumberShapeWidth;
            }

            // Number Shape 
            if (agendaSettings.IsShowSectionNumbersChecked)
            {
                // The number shape is created with zero width and height; the 30-point column it
                // occupies is reserved only through titleDefaultLeft.
                var numberShape = AgendaShapeCreator.AddShape(NumberShapeType, SectionLevel, slide,
                    NumberAutoShapeType, numberShapeLeft, 0, 0, 0, SlideHelperService);

                AddSectionNumberTag(numberShape, sectionIndex);
                _slideUpdaterDesign.AddShape(numberShape, NumberShapeType, AgendaShapeType.None);
                // The label depends on the whole section list and the configured levels, which is
                // why Create receives all sections.
                numberShape.Text = _agendaHelper.GetLevelNumber(sections, _puSection, agendaSettings.AgendaLevels);
                numberShape.MouseClickActionSetting.Hyperlink.SubAddress = $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
                UpdateShapes(numberShape, slide, AgendaTableOfContent3Design.Number, SectionLevel);
            }

            // Title Section Shape 
            var titleShape = AgendaShapeCreator.AddShape(SectionTitleShapeType, SectionLevel, slide,
                SectionTitleAutoShapeType, titleDefaultLeft, 0, titleDefaultWidth, 0, SlideHelperService);

            AddSectionNumberTag(titleShape, sectionIndex);
            _slideUpdaterDesign.AddShape(titleShape, SectionTitleShapeType, AgendaShapeType.None);
            titleShape.Text = _puSection.Title;
            titleShape.MouseClickActionSetting.Hyperlink.SubAddress = $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
            UpdateShapes(titleShape, slide, AgendaTableOfContent3Design.SectionTitle, SectionLevel);

            // Slide Number Shape
            if (agendaSettings.IsShowSlideNumbersChecked)
            {
                // Placed at titleDefaultRight, this shape fills the 40 points between the title
                // column's default end and MarginRight: 870 to 910 in the example.
                var slideIndexShape = AgendaShapeCreator.AddShape(SlideIndexShapeType, SectionLevel, slide,
                    SlideIndexAutoShapeType, titleDefaultRight, 0, slideNumberShapeWidth, 0, SlideHelperService);

                AddSectionNumberTag(slideIndexShape, sectionIndex);
                _slideUpdaterDesign.AddShape(slideIndexShape, SlideIndexShapeType, AgendaShapeType.None);
                slideIndexShape.Text = _puSection.SlideIndex.ToString();
                // Unlike the TableOfContent1 row, the link is set here whether or not the section
                // is active.
                slideIndexShape.MouseClickActionSetting.Hyperlink.SubAddress = $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
                UpdateShapes(slideIndexShape, slide, AgendaTableOfContent3Design.SlideIndex, SectionLevel);
            }
        }

        #region Static Members

        /// <summary>
        /// Adds one line shape with level -1 and zero position and size, styles it from the
        /// TableOfContent3 Line design, then registers it. Here styling comes before registration,
        /// the reverse of the order used in Create.
        /// </summary>
        internal static void CreateLine(PptSlide slide, AgendaSettings agendaSettings, AgendaSlideUpdater slideUpdaterDesign, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
        {
            var shape = AgendaShapeCreator.AddLine(AgendaShapeType.TableOfContent3LinearLine, -1, slide, 0, 0, 0, 0, slideHelper);
            agendaShapeUpdater.UpdateShape(shape, slide, agendaSettings.AgendaDesigner.TableOfContent3.Line);
            slideUpdaterDesign.AddShape(shape, AgendaShapeType.TableOfContent3LinearLine, AgendaShapeType.None);
        }

        /// <summary>
        /// Styles an existing title shape with the TableOfContent3 Title design, without a section
        /// level.
        /// </summary>
        public static void UpdateTitle(PptShape shape, PptSlide slide, AgendaSettings agendaSettings, IAgendaShapeUpdater agendaShapeUpdater)
        {
            agendaShapeUpdater.UpdateShape(shape, slide, agendaSettings.AgendaDesigner.TableOfContent3.Title);
        }

        #endregion
    }
}
