using Moq;
using PuOfficeComWrapper.Ppt.Factories;
using SydaRel.Model.COM;
using SydaRel.Model.Layouts;
using Xunit;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    /// <summary>Slide-master layouts: the context menu's "set as agenda layout" through CustomLayoutHelper.</summary>
    public class LayoutTests
    {
        /// <summary>
        /// Setting the selected slide's layout as the agenda layout tags its name; the layout that held
        /// the tag before loses it, so the agenda finds one layout.
        /// </summary>
        [Fact]
        public void Set_as_agenda_layout_moves_the_tag_to_the_slide_layout()
        {
            var ppt = new PptSession();
            var layouts = ((OfficeStandIn.PowerPoint.PresentationObject)ppt.PowerPoint.ActivePresentation).MainDesign.Master.Layouts;
            var content = layouts.AddLayout("Title and Content");
            var former = layouts.AddLayout("SectionPOWER_USER_LAYOUT_AGENDA");
            ppt.Slide.CustomLayout = content;
            ppt.Slide.Select();
            var slides = Mock.Of<ISlideHelper>(s => s.HasSlideSelection() && !s.IsInMasterView());
            var helper = new CustomLayoutHelper(ppt.Provider, Mock.Of<IPptComWrapperFactories>(), ppt.Notifications.Object, slides);

            Assert.Equal("POWER_USER_LAYOUT_AGENDA", helper.SetAsLayout("POWER_USER_LAYOUT_AGENDA"));

            Assert.Equal("Title and ContentPOWER_USER_LAYOUT_AGENDA", content.Name);
            Assert.Equal("Section", former.Name);
            Assert.Same(content, helper.GetCustomLayout("POWER_USER_LAYOUT_AGENDA"));
        }

        /// <summary>
        /// A slide given a layout no master holds takes the previous slide's layout when asked to; its old
        /// layout, used by no slide any more, is deleted, while one still in use stays.
        /// </summary>
        [Fact]
        public void A_missing_layout_falls_back_to_the_previous_slide_layout()
        {
            var ppt = new PptSession();
            var presentation = (OfficeStandIn.PowerPoint.PresentationObject)ppt.PowerPoint.ActivePresentation;
            var layouts = presentation.MainDesign.Master.Layouts;
            var title = layouts.AddLayout("Title");
            var blank = layouts.AddLayout("Blank");
            ppt.Slide.CustomLayout = title;
            var second = presentation.SlideList.AddSlide(null);
            second.CustomLayout = blank;
            var third = presentation.SlideList.AddSlide(null);
            third.CustomLayout = blank;
            var helper = new CustomLayoutHelper(ppt.Provider, new PptComWrapperFactories(UndoService.NoUndo, null), ppt.Notifications.Object, Mock.Of<ISlideHelper>());

            helper.SetCustomLayout(ppt.Provider.PptApplication.ActivePresentation.Slides2[2], "POWER_USER_LAYOUT_AGENDA", true);
            Assert.Same(title, second.CustomLayout);
            Assert.Equal(new[] { title, blank }, layouts.Items);

            helper.SetCustomLayout(ppt.Provider.PptApplication.ActivePresentation.Slides2[3], "POWER_USER_LAYOUT_AGENDA", true);
            Assert.Same(title, third.CustomLayout);
            Assert.Equal(new[] { title }, layouts.Items);
        }

        /// <summary>The first slide, which has no previous slide, keeps its layout when the one asked for is missing.</summary>
        [Fact]
        public void A_missing_layout_leaves_the_first_slide_layout()
        {
            var ppt = new PptSession();
            var layouts = ((OfficeStandIn.PowerPoint.PresentationObject)ppt.PowerPoint.ActivePresentation).MainDesign.Master.Layouts;
            var title = layouts.AddLayout("Title");
            ppt.Slide.CustomLayout = title;
            var helper = new CustomLayoutHelper(ppt.Provider, new PptComWrapperFactories(UndoService.NoUndo, null), ppt.Notifications.Object, Mock.Of<ISlideHelper>());

            helper.SetCustomLayout(ppt.Provider.PptApplication.ActivePresentation.Slides2[1], "POWER_USER_LAYOUT_AGENDA", true);

            Assert.Same(title, ppt.Slide.CustomLayout);
            Assert.Equal(new[] { title }, layouts.Items);
        }
    }
}
