using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Actions;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.Analyzer;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Layouts;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Agenda;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.TaskPane;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Tests
{
    // The agenda on the in-memory PowerPoint, its presentation the add-in's current one; the styling service a mock.
    public class AgendaTests : IDisposable
    {
        private readonly Presentation _deck = new PowerPointApplication().PresentationList.AddPresentation("Deck");
        private readonly IPuOfficeApplication _previous = OfficeGlobals.Instance.PuOfficeApplication;
        private readonly Mock<ISlideHelper> _slideHelper = new Mock<ISlideHelper>();
        private readonly IAgendaShapeUpdater _updater = Mock.Of<IAgendaShapeUpdater>();
        private readonly AgendaHelper _helper;

        public AgendaTests()
        {
            var presentation = Mock.Of<IPptPresentation>(p => p.SlideWidth == 960 && p.SlideHeight == 540 && p.Tags == _deck.Tags);
            OfficeGlobals.Instance.PuOfficeApplication = new ApplicationPpt(Mock.Of<IPuServiceProvider>(), null,
                Mock.Of<IPptApplication>(a => a.ActivePresentation == presentation), Mock.Of<ICustomUiUpdater>(), Mock.Of<IOfficeSynchronization>());
            _slideHelper.Setup(h => h.AddDefaultShape(It.IsAny<IPptSlide>(), It.IsAny<MsoAutoShapeType>(), It.IsAny<float>(), It.IsAny<float>(), It.IsAny<float>(), It.IsAny<float>()))
                .Returns((IPptSlide s, MsoAutoShapeType t, float l, float top, float w, float h) => s.Shapes.AddShape(t, l, top, w, h));
            var colors = Mock.Of<IOfficeColorManager>(c => c.ThemeColorDark1 == new PuColor(0) && c.ThemeColorAccent1 == new PuColor(255));
            var settings = Mock.Of<IUserSettingsManagerPpt>(u => u.TableOfContentType == TableOfContentType.TableOfContent1 && u.AgendaLevels == new List<AgendaLevel>());
            _helper = new AgendaHelper(_updater, Mock.Of<IPptApplicationProvider>(), Mock.Of<ISlideAnalyzer>(), settings, Mock.Of<IVersionManager>(), Mock.Of<INotificationManager>(),
                Mock.Of<IAgendaStateService>(), UndoService.NoUndo, colors, null, _slideHelper.Object, Mock.Of<IPresentationHelper>(), Mock.Of<ICustomLayoutHelper>(), Mock.Of<ITextHelper>());
        }

        public void Dispose() => OfficeGlobals.Instance.PuOfficeApplication = _previous;

        // With dividers, UpdateSlide (the update's step on each section's slide) adds a number shape in the level's
        // style (2nd level-0 section, upper-case Roman: "II.") and a title shape, both agenda-tagged; again replaces them.
        [Fact]
        public void The_agenda_builds_a_numbered_divider_slide_for_a_section_and_rebuilds_it_in_place()
        {
            var slideObject = UpdatePlanSlide(AgendaLevelType.RomanMaj, false, 2);

            Assert.Equal(new[] { "II.", "Plan" }, slideObject.ShapeList.Items.Select(s => s.TextFrame.TextRange.Text));
            Assert.All(slideObject.ShapeList.Items, s => Assert.False(string.IsNullOrEmpty(s.Tags["POWER_USER_AGENDA_SHAPE_NAME"])));
        }

        // The pane's choices are read back from the presentation's tags as the pane writes them (a flag as its text, the
        // breadcrumb as its name, or "True" from older decks for the current section); unset ones take their defaults.
        [Fact]
        public void The_agenda_settings_are_read_back_from_the_presentation()
        {
            Assert.True(_helper.GetAgendaSettings().IsTableOfContentChecked);
            Assert.Equal(BreadcrumbOption.None, _helper.GetAgendaSettings().BreadcrumbOption);

            _deck.Tags.Add("SYDAREL_AGENDA_PRESENTATION_DIVIDERS_CHECKED_TAG", true);
            _deck.Tags.Add("SYDAREL_AGENDA_PRESENTATION_SHOW_BREADCRUMB_CHECKED_TAG", BreadcrumbOption.AllSections.ToString());
            Assert.True(_helper.GetAgendaSettings().IsDividersChecked);
            Assert.Equal(BreadcrumbOption.AllSections, _helper.GetAgendaSettings().BreadcrumbOption);

            _deck.Tags.Add("SYDAREL_AGENDA_PRESENTATION_SHOW_BREADCRUMB_CHECKED_TAG", "True");
            Assert.Equal(BreadcrumbOption.CurrentSection, _helper.GetAgendaSettings().BreadcrumbOption);
        }

        // The table of contents (style 1) on a section's slide: its title, then per section a line (background, number
        // in the level's style, title) whose click goes to the section's slide; all agenda-tagged.
        [Fact]
        public void The_agenda_builds_a_table_of_contents_slide_listing_the_sections()
        {
            var shapes = UpdatePlanSlide(AgendaLevelType.NumbersDot, true, 1).ShapeList.Items;

            Assert.Equal(new[] { "Agenda", "", "1.", "Market", "", "2.", "Plan" }, shapes.Select(s => s.TextFrame.TextRange.Text));
            Assert.Equal("12,2,2", shapes.Last().ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress);
            Assert.All(shapes, s => Assert.False(string.IsNullOrEmpty(s.Tags["POWER_USER_AGENDA_SHAPE_NAME"])));
        }

        // The agenda button opens the pane on a presentation that may be written (one not recommending read-only).
        [Fact]
        public void The_agenda_action_opens_the_pane()
        {
            var panes = new Mock<ITaskPaneManagerService>();
            var services = Mock.Of<IPuServiceProvider>(s => s.GetService<IPptApplicationProvider>() == new PptSession().Provider && s.GetService<ITaskPaneManagerService>() == panes.Object);

            PptActions.ToggleAgendaPane(true, services);

            panes.Verify(p => p.ToggleTaskPaneVisibility(TaskPaneEnum.Agenda, true));
        }

        // The breadcrumb's layout placeholder is found on a slide when the formats have no Position to read (the
        // late-bound read fails): by the placeholder of the same type and content at the same place.
        [Fact]
        public void A_placeholder_whose_format_has_no_position_is_matched_by_type_and_place()
        {
            PptShape Placeholder(float left) => new PptShape(Mock.Of<Shape>(s => s.Left == left && s.Top == 20 && s.PlaceholderFormat ==
                Mock.Of<PlaceholderFormat>(f => f.Type == PpPlaceholderType.ppPlaceholderBody && f.ContainedType == MsoShapeType.msoTextBox)), UndoService.NoUndo);
            var onSlide = new List<PptShape> { Placeholder(10), Placeholder(300) };
            var placeholders = new Mock<Placeholders>();
            placeholders.Setup(p => p.GetEnumerator()).Returns(() => onSlide.Select(p => p.InteropShape).GetEnumerator());
            var slide = Mock.Of<IViewSlide>(v => v.Shapes == new PptShapes(Mock.Of<Shapes>(s => s.Placeholders == placeholders.Object), UndoService.NoUndo));

            var found = new SlideAnalyzerWithInterop().GetPlaceholderShapesWithReference(slide, Placeholder(10));

            Assert.Equal(new[] { 10f }, found.Select(p => p.Left));
        }

        // Plan, the second of two level-0 sections (slides 11 and 12), updated on a new slide: as a divider (with slide
        // numbers) or as a table of contents, numbered in the given style.
        private SlideObject UpdatePlanSlide(AgendaLevelType style, bool tableOfContents, int times)
        {
            var slideObject = ((PresentationObject)_deck).SlideList.AddSlide(null);
            var levels = new List<AgendaLevel> { new AgendaLevel(0, style) };
            var root = new RootSectionViewModel();
            var market = new PuAgendaSectionViewModel("a", "Market", 0, 11, 1, "a", root, null, levels, null, _helper, null);
            var plan = new PuAgendaSectionViewModel("b", "Plan", 0, 12, 2, "b", root, null, levels, null, _helper, null);
            var sections = new List<IAgendaSlide> { market, plan };
            var designer = _helper.GetAgendaDesigner();
            var settings = new AgendaSettings(tableOfContents, TableOfContentType.TableOfContent1, "Agenda", !tableOfContents, false, !tableOfContents, true, false, BreadcrumbOption.None, levels, designer);
            var presentationDesign = designer.GetDesign(!tableOfContents, settings.TableOfContentType).CreateAgendaPresentation(_helper, _updater, Mock.Of<INotificationManager>(), sections.Count);
            for (var i = 0; i < times; i++)
                _helper.UpdateSlide(new PptSlide(slideObject, UndoService.NoUndo), settings, sections, plan, presentationDesign);
            return slideObject;
        }
    }
}
