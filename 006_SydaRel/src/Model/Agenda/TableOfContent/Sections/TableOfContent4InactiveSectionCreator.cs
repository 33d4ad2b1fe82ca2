/*
 * Creator for inactive table-of-contents-4 sections. It marks the section as neither active nor
 * cover page and picks the circle number, title and slide-index shape types. Auto shape types and
 * the title margin come from each element's inactive design for the section's level, and the base
 * class's Create uses them.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda.TableOfContent.Sections;

internal class TableOfContent4InactiveSectionCreator : TableOfContent4SectionCreatorBase
{
    public TableOfContent4InactiveSectionCreator(IAgendaSlide puSection, AgendaTableOfContent4Design agendaTableOfContent4Design, AgendaSlideUpdater slideUpdaterDesignUpdater,
        IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
        : base(puSection, agendaTableOfContent4Design, slideUpdaterDesignUpdater, agendaHelper, agendaShapeUpdater, slideHelper)
    {
    }

    public override bool IsCoverPage => false;

    public override bool IsActiveSection => false;

    public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent4CircleNumber;

    public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent4CircleSectionTitle;

    public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent4CircleSlideIndex;

    /// <summary>
    /// Each lookup passes the current section level, so different levels can use different inactive
    /// shapes and margins.
    /// </summary>
    protected override MsoAutoShapeType NumberAutoShapeType
        => AgendaTableOfContent4Design.Number.GetInactiveDesign(SectionLevel).AutoShapeType;

    protected override MsoAutoShapeType SectionTitleAutoShapeType
        => AgendaTableOfContent4Design.SectionTitle.GetInactiveDesign(SectionLevel).AutoShapeType;

    protected override MsoAutoShapeType SlideIndexAutoShapeType
        => AgendaTableOfContent4Design.SlideIndex.GetInactiveDesign(SectionLevel).AutoShapeType;

    protected override float SectionTitleHorizontalMargin
        => AgendaTableOfContent4Design.SectionTitle.GetInactiveDesign(SectionLevel).HorizontalMargin;
}
