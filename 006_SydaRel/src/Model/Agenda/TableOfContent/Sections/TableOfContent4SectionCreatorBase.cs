/*
 * Lays out one table-of-contents-4 row for a section: a number shape, a title shape and, when
 * slide numbers are shown, a slide-index shape. Each shape is tagged with the row's section index,
 * registered with the slide updater, linked to the section's slide and styled through
 * UpdateShapes. Subclasses choose the shape types, auto shapes and title margin for their variant,
 * while the level comes from the section itself.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.TableOfContent.Sections;

internal abstract class TableOfContent4SectionCreatorBase : TableOfContentSectionCreatorBase
{
    private readonly IAgendaHelper _agendaHelper;
    private readonly IAgendaSlide _puSection;
    private readonly AgendaSlideUpdater _slideUpdaterDesignUpdater;

    protected readonly AgendaTableOfContent4Design AgendaTableOfContent4Design;

    protected TableOfContent4SectionCreatorBase(IAgendaSlide puSection, AgendaTableOfContent4Design agendaTableOfContent4Design,
        AgendaSlideUpdater slideUpdaterDesignUpdater,
        IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
        : base(agendaShapeUpdater, slideHelper)
    {
        _puSection = puSection;
        AgendaTableOfContent4Design = agendaTableOfContent4Design;
        _slideUpdaterDesignUpdater = slideUpdaterDesignUpdater;
        _agendaHelper = agendaHelper;
    }

    protected int SectionLevel
        => _puSection.Level;

    public abstract AgendaShapeType NumberShapeType { get; }
    public abstract AgendaShapeType SectionTitleShapeType { get; }
    public abstract AgendaShapeType SlideIndexShapeType { get; }

    protected abstract MsoAutoShapeType NumberAutoShapeType { get; }
    protected abstract MsoAutoShapeType SectionTitleAutoShapeType { get; }
    protected abstract MsoAutoShapeType SlideIndexAutoShapeType { get; }

    protected abstract float SectionTitleHorizontalMargin { get; }

    public void Create(PptSlide slide, List<IAgendaSlide> sections, AgendaSettings agendaSettings, AgendaTableOfContentDesignBase design, int sectionIndex)
    {
        // Example: slide width 960, MarginLeft 30, MarginRight 30 and title margin 10 give left 40
        // and width 960-30-40-40-10 = 840. The 40 is the slide-index column and goes back to the
        // title (880) when slide numbers are hidden.
        var left = design.MarginLeft + SectionTitleHorizontalMargin;
        var width = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - design.MarginRight - 40 - left - SectionTitleHorizontalMargin;
        if (!agendaSettings.IsShowSlideNumbersChecked)
        {
            width += 40;
        }

        // The number shape is created even when section numbers are hidden, with zero size and
        // position at this point; only its text depends on that setting.
        var sectionNumber = AgendaShapeCreator.AddShape(NumberShapeType, SectionLevel, slide, NumberAutoShapeType, 0, 0, 0, 0, SlideHelperService);
        AddSectionNumberTag(sectionNumber, sectionIndex);
        _slideUpdaterDesignUpdater.AddShape(sectionNumber, NumberShapeType);
        // All shapes of the row carry the same hyperlink sub-address built from the section's
        // slide id and slide index, so clicking any of them leads to that section's slide.
        sectionNumber.MouseClickActionSetting.Hyperlink.SubAddress =
            $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";
        if (agendaSettings.IsShowSectionNumbersChecked)
        {
            sectionNumber.Text = _agendaHelper.GetLevelNumber(sections, _puSection, agendaSettings.AgendaLevels);
        }

        UpdateShapes(sectionNumber, slide, AgendaTableOfContent4Design.Number, SectionLevel);

        var title = AgendaShapeCreator.AddShape(SectionTitleShapeType, SectionLevel, slide, SectionTitleAutoShapeType, left, 0, width, 0, SlideHelperService);
        AddSectionNumberTag(title, sectionIndex);
        _slideUpdaterDesignUpdater.AddShape(title, SectionTitleShapeType);
        title.Text = _puSection.Title;
        title.MouseClickActionSetting.Hyperlink.SubAddress =
            $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";

        UpdateShapes(title, slide, AgendaTableOfContent4Design.SectionTitle, SectionLevel);

        if (agendaSettings.IsShowSlideNumbersChecked)
        {
            // The slide-index shape sits in the 40-wide column at the slide's right edge and shows
            // the section's slide index as text.
            var slideIndex = AgendaShapeCreator.AddShape(SlideIndexShapeType, SectionLevel, slide, SlideIndexAutoShapeType,
                ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - 40, 0, 40, 0, SlideHelperService);
            AddSectionNumberTag(slideIndex, sectionIndex);
            _slideUpdaterDesignUpdater.AddShape(slideIndex, SlideIndexShapeType);
            slideIndex.Text = _puSection.SlideIndex.ToString();
            slideIndex.MouseClickActionSetting.Hyperlink.SubAddress =
                $"{_puSection.SlideId},{_puSection.SlideIndex},{_puSection.SlideIndex}";

            UpdateShapes(slideIndex, slide, AgendaTableOfContent4Design.SlideIndex, SectionLevel);
        }
    }

    /// <summary>
    /// Styles an existing title shape with the table-of-contents-4 title design from the settings;
    /// it is static because it uses only its arguments.
    /// </summary>
    public static void UpdateTitle(PptShape shape, PptSlide slide, AgendaSettings agendaSettings, IAgendaShapeUpdater agendaShapeUpdater)
    {
        agendaShapeUpdater.UpdateShape(shape, slide, agendaSettings.AgendaDesigner.TableOfContent4.Title);
    }
}
