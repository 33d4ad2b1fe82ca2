using Moq;
using PuOfficeComWrapper.Ppt.Factories;
using SydaRel.Model.COM;
using SydaRel.Model.Layouts;
using Xunit;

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
    }
}
