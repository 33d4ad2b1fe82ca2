using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Office.Core;
using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.Designer.Builders;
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

namespace SydaRel.Tests
{
    public class AgendaTests
    {
        /// <summary>
        /// With dividers chosen, the agenda builds each section's slide as the update does, through
        /// AgendaHelper.UpdateSlide: a number shape numbered by the section's level style (the second
        /// level-0 section in upper-case Roman: "II.") and a title shape holding the section's title,
        /// both tagged as agenda shapes; updating again replaces them. The styling service is left out (a mock).
        /// </summary>
        [Fact]
        public void The_agenda_builds_a_numbered_divider_slide_for_a_section_and_rebuilds_it_in_place()
        {
            var deck = new PowerPointApplication().PresentationList.AddPresentation("Deck");
            var slideObject = deck.SlideList.AddSlide(null);
            var presentation = new Mock<IPptPresentation>();
            presentation.Setup(p => p.SlideWidth).Returns(960);
            presentation.Setup(p => p.SlideHeight).Returns(540);
            presentation.Setup(p => p.Tags).Returns(deck.Tags);
            var previous = OfficeGlobals.Instance.PuOfficeApplication;
            OfficeGlobals.Instance.PuOfficeApplication = new ApplicationPpt(Mock.Of<IPuServiceProvider>(), null,
                Mock.Of<IPptApplication>(a => a.ActivePresentation == presentation.Object), Mock.Of<ICustomUiUpdater>(), Mock.Of<IOfficeSynchronization>());
            var slideHelper = new Mock<ISlideHelper>();
            slideHelper.Setup(h => h.AddDefaultShape(It.IsAny<IPptSlide>(), It.IsAny<MsoAutoShapeType>(), It.IsAny<float>(), It.IsAny<float>(), It.IsAny<float>(), It.IsAny<float>()))
                .Returns((IPptSlide s, MsoAutoShapeType t, float l, float top, float w, float h) => s.Shapes.AddShape(t, l, top, w, h));
            var updater = Mock.Of<IAgendaShapeUpdater>();
            var helper = new AgendaHelper(updater, Mock.Of<IPptApplicationProvider>(), Mock.Of<ISlideAnalyzer>(), Mock.Of<IUserSettingsManagerPpt>(),
                Mock.Of<IVersionManager>(), Mock.Of<INotificationManager>(), Mock.Of<IAgendaStateService>(), UndoService.NoUndo, Mock.Of<IOfficeColorManager>(),
                null, slideHelper.Object, Mock.Of<IPresentationHelper>(), Mock.Of<ICustomLayoutHelper>(), Mock.Of<ITextHelper>());

            var levels = new List<AgendaLevel> { new AgendaLevel(0, AgendaLevelType.RomanMaj) };
            var root = new RootSectionViewModel();
            var market = new PuAgendaSectionViewModel("a", "Market", 0, 11, 1, "a", root, null, levels, null, helper, null);
            var plan = new PuAgendaSectionViewModel("b", "Plan", 0, 12, 2, "b", root, null, levels, null, helper, null);
            var sections = new List<IAgendaSlide> { market, plan };
            var size = new Size(960, 540);
            var designer = new AgendaDesigner(1, AgendaDividerDesignBuilder.CreateDefault(size, new PuColor(0), new PuColor(255)),
                AgendaTableOfContent1DesignBuilder.CreateDefault(size, new PuColor(0), new PuColor(255)), null, null, null);
            var settings = new AgendaSettings(false, TableOfContentType.TableOfContent1, "Agenda", true, false, true, true, false, BreadcrumbOption.None, levels, designer);
            var presentationDesign = designer.GetDesign(true, settings.TableOfContentType).CreateAgendaPresentation(helper, updater, Mock.Of<INotificationManager>(), sections.Count);

            try
            {
                helper.UpdateSlide(new PptSlide(slideObject, UndoService.NoUndo), settings, sections, plan, presentationDesign);
                helper.UpdateSlide(new PptSlide(slideObject, UndoService.NoUndo), settings, sections, plan, presentationDesign);
            }
            finally
            {
                OfficeGlobals.Instance.PuOfficeApplication = previous;
            }

            var texts = slideObject.ShapeList.Items.Select(s => s.TextFrame.TextRange.Text).ToList();
            Assert.Equal(new[] { "II.", "Plan" }, texts);
            Assert.All(slideObject.ShapeList.Items, s => Assert.False(string.IsNullOrEmpty(s.Tags["POWER_USER_AGENDA_SHAPE_NAME"])));
        }
    }
}
