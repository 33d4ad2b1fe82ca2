/*
 * Fills a divider slide with a title shape and, only when section numbers are shown, a section
 * number shape for one section. Each shape is first looked up on the slide, by tag or by matching
 * a placeholder on the slide's custom layout, and is created from the Divider1 design when not
 * found. It is then registered with the slide updater, given its text and styled by the shape
 * updater.
 */
using System.Collections.Generic;
using System.Linq;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Dividers.Sections;

internal class DividerSectionCreator
{
    private readonly IAgendaHelper _agendaHelper;
    private readonly IAgendaShapeUpdater _agendaShapeUpdater;
    private readonly AgendaSlideUpdater _agendaSlideUpdater;
    protected readonly AgendaSettings AgendaSettings;
    private readonly ISlideHelper _slideHelper;

    public DividerSectionCreator(AgendaSettings agendaSettings, AgendaSlideUpdater agendaSlideUpdater, IAgendaHelper agendaHelper,
        IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
    {
        AgendaSettings = agendaSettings;
        _agendaSlideUpdater = agendaSlideUpdater;
        _agendaHelper = agendaHelper;
        _agendaShapeUpdater = agendaShapeUpdater;
        _slideHelper = slideHelper;
    }

    /// <summary>
    /// Shortcut to the Divider1 design in the settings; its Number and Title parts give the auto
    /// shape type and geometry for shapes created here.
    /// </summary>
    public AgendaDividerDesign Divider1 => AgendaSettings.AgendaDesigner.Divider1;

    public void Create(PptSlide slide, List<IAgendaSlide> sections, IAgendaSlide section)
    {
        if (AgendaSettings.IsShowSectionNumbersChecked)
        {
            var sectionNumber = GetDefinitionShape(slide,
                AgendaShapeType.Divider1Number,
                "<N>",
                "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_NUMBER_TAG_NAME",
                section.Level);

            if (sectionNumber == null)
            {
                sectionNumber = AgendaShapeCreator.AddShape(AgendaShapeType.Divider1Number, section.Level, slide, Divider1.Number.AutoShapeType, Divider1.Number.Left, Divider1.Number.Top,
                    Divider1.Number.Width, Divider1.Number.Height, _slideHelper);
                // Creating a shape from the design clears that design's apply-to-all flag; a shape
                // found on the slide leaves the flag as it was.
                Divider1.Number.NeedsApplyToAll = false;
            }
            _agendaSlideUpdater.AddShape(sectionNumber, AgendaShapeType.Divider1Number);
            // The number text is computed from the full section list, this section and the agenda
            // levels setting.
            var number = _agendaHelper.GetLevelNumber(sections, section, AgendaSettings.AgendaLevels);
            sectionNumber.Text = number;
            _agendaShapeUpdater.UpdateShape(sectionNumber, slide, Divider1.Number);
        }

        var title = GetDefinitionShape(slide,
            AgendaShapeType.Divider1Title,
            "<SectionName>",
            "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_TITLE_TAG_NAME",
            section.Level);

        if (title == null)
        {
            title = AgendaShapeCreator.AddShape(AgendaShapeType.Divider1Title, section.Level, slide, Divider1.Title.AutoShapeType, Divider1.Title.Left, Divider1.Title.Top,
                Divider1.Title.Width, Divider1.Title.Height, _slideHelper);
            Divider1.Title.NeedsApplyToAll = false;
        }

        _agendaSlideUpdater.AddShape(title, AgendaShapeType.Divider1Title);
        title.Text = section.Title;
        _agendaShapeUpdater.UpdateShape(title, slide, Divider1.Title);
    }

    /// <summary>
    /// Resolves a slide shape in three steps and returns the first hit, or null when all three
    /// fail.
    /// </summary>
    private static PptShape GetDefinitionShape(PptSlide slide, AgendaShapeType agendaShapeType, string definition, string tag, int sectionLevel)
    {
        foreach (var shape in slide.Shapes.Cast<PptShape>())
        {
            // A shape that already carries the tag is returned at once, so later runs reuse it
            // without searching the layout.
            if (shape.Tags.TryGetValue(tag, out var value, ""))
            {
                return shape;
            }
        }

        var left = 0f;
        var top = 0f;
        foreach (var shape in ((IViewSlide)slide.CustomLayout).Shapes.Cast<PptShape>())
        {
            if (!shape.HasText())
            {
                continue;
            }

            // Placeholder text such as <N> or <SectionName> is compared case-insensitively under
            // the current culture; only the first matching layout shape's position is kept.
            if (shape.Text.Equals(definition, System.StringComparison.CurrentCultureIgnoreCase))
            {
                left = shape.Left;
                top = shape.Top;
                break;
            }
        }

        // A layout placeholder at left 0 or top 0 counts as no match, so no slide shape is picked
        // by position and the method returns null.
        if (left != 0 && top != 0)
        {
            foreach (var shape in slide.Shapes.Cast<PptShape>())
            {
                // A slide shape matches when its position is within 0.001 of the placeholder's;
                // the first match gets the tag, with the tag string as both name and value, plus
                // its agenda shape type and level, so step one finds it next time.
                if (shape.Left.EqualsTo(left, 0.001f) && shape.Top.EqualsTo(top, 0.001f))
                {
                    shape.Tags.Add(tag, tag);
                    AgendaShapeCreator.AddTag(shape, agendaShapeType, sectionLevel);
                    return shape;
                }
            }
        }

        return null;
    }
}
