/*
 * Builds agenda divider slides. CreateDivider makes a Divider from its services, applies a custom
 * layout to the slide, then has a DividerSectionCreator place the section number and title shapes.
 * The chosen divider layout is remembered as a presentation tag: SetAsLayout stores the id
 * returned by the layout helper, and GetCustomLayout reads it back to choose among the divider
 * layouts. The color manager and undo service are only passed on, to wrap COM layouts in
 * PptCustomLayout.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Agenda.Dividers.Sections;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Layouts;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Dividers;

internal class Divider : AgendaCreatorBase
{
    private AgendaPresentationUpdater _presentationDesign;
    private IAgendaHelper _agendaHelper;
    private IAgendaShapeUpdater _agendaShapeUpdater;
    private PuOfficeComWrapper.Office.IOfficeColorManager _officeColorManager;
    private ZaltaVan.Model.Interfaces.Services.IOfficeUndoService _officeUndoService;
    private ISlideHelper _slideHelper;
    private ICustomLayoutHelper _customLayoutHelper;

    public Divider(AgendaPresentationUpdater presentationDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater,
        PuOfficeComWrapper.Office.IOfficeColorManager officeColorManager, ZaltaVan.Model.Interfaces.Services.IOfficeUndoService officeUndoService, ISlideHelper slideHelper, ICustomLayoutHelper customLayoutHelper)
    {
        _presentationDesign = presentationDesign;
        _agendaHelper = agendaHelper;
        _agendaShapeUpdater = agendaShapeUpdater;
        _officeColorManager = officeColorManager;
        _officeUndoService = officeUndoService;
        _slideHelper = slideHelper;
        _customLayoutHelper = customLayoutHelper;
    }

    /// <summary>
    /// Each call asks the presentation updater for a regular slide updater and hands it, with the
    /// settings and helpers, to a new section creator for this one slide.
    /// </summary>
    public void Create(PptSlide slide, List<IAgendaSlide> sections, IAgendaSlide section, AgendaSettings agendaSettings)
    {
        var dividerCreator = new DividerSectionCreator(
            agendaSettings,
            _presentationDesign.CreateNewSlide(AgendaSlideType.Regular),
            _agendaHelper,
            _agendaShapeUpdater,
            _slideHelper);

        dividerCreator.Create(slide, sections, section);
    }

    public override IPptCustomLayout GetCustomLayout()
    {
        IEnumerable<PptCustomLayout> allDividerLayouts = _customLayoutHelper.GetAllDividerLayouts().Select(CreatePptCustomLayout);

        // When the presentation has no style tag, the default layout name itself becomes the text
        // to match.
        var layoutIdSuffix = GetCustomLayoutPresentationTag("POWER_USER_LAYOUT_DIVIDER_CUSTOM");
        IPptCustomLayout customLayout = null;
        // Every layout is assigned before the name test, so when none matches, the last divider
        // layout is returned; null remains only when there are no divider layouts at all, which
        // the log below reports.
        foreach (var allDividerLayout in allDividerLayouts){
            customLayout = allDividerLayout;
            if (allDividerLayout.Name.Contains(layoutIdSuffix)){
                break;
            }
        }

        if (customLayout == null)
        {
            LogHelper.Information("No Agenda layout style found, no specific style has been applied");
        }
        return customLayout;
    }

    internal static void SetAsLayout(ICustomLayoutHelper customLayoutHelper)
    {
        var newLayoutId = customLayoutHelper.SetAsLayout("POWER_USER_LAYOUT_DIVIDER_CUSTOM");
        // A null or empty id leaves any existing presentation tag as it was.
        if (!string.IsNullOrEmpty(newLayoutId)){
            SetPresentationTag(newLayoutId);
        }
    }

    public static void CreateDivider(PptSlide slide, List<IAgendaSlide> sections, IAgendaSlide section, AgendaSettings agendaSettings,
        AgendaPresentationUpdater presentationDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater,
        PuOfficeComWrapper.Office.IOfficeColorManager officeColorManager, ZaltaVan.Model.Interfaces.Services.IOfficeUndoService officeUndoService, ISlideHelper slideHelper, ICustomLayoutHelper customLayoutHelper)
    {
        var divider = new Divider(presentationDesign, agendaHelper, agendaShapeUpdater, officeColorManager, officeUndoService, slideHelper, customLayoutHelper);
        // The layout is set before Create because the section creator looks for placeholder text
        // such as <N> on the slide's custom layout.
        divider.SetCustomLayout(slide);
        divider.Create(slide, sections, section, agendaSettings);
    }

    public static string GetCustomLayoutPresentationTag(string defaultValue = "")
    {
        // Returns defaultValue when the active presentation has no divider style tag.
        ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetValue("SYDAREL_AGENDA_PRESENTATION_DIVIDERS_STYLE_TAG", out var styleTag, defaultValue);
        return styleTag;
    }

    public static void SetPresentationTag(string agendaDividerType)
    {
        ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add("SYDAREL_AGENDA_PRESENTATION_DIVIDERS_STYLE_TAG", agendaDividerType);
    }

    /// <summary>
    /// Used as the Select projection in GetCustomLayout, wrapping each raw COM layout with the undo
    /// service and color manager.
    /// </summary>
    private PptCustomLayout CreatePptCustomLayout(CustomLayout l)
    {
        return new PptCustomLayout(l, _officeUndoService, _officeColorManager);
    }
}
