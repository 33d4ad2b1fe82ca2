using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Helpers;
using Xunit;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    public class ActionPrerequisitesTests
    {
        /// <summary>
        /// A ribbon press on a presentation without slides is refused with a warning (the add-in's
        /// actions work on slides); once the presentation has a slide, the press may run.
        /// </summary>
        [Fact]
        public void A_press_on_a_presentation_without_slides_is_refused_with_a_warning()
        {
            var powerPoint = new PowerPointApplication();
            var presentation = powerPoint.PresentationList.AddPresentation("Deck");
            var provider = new Mock<IPptApplicationProvider>();
            provider.Setup(p => p.PptApplication).Returns(OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint));
            var notifications = new Mock<INotificationManager>();
            var prerequisites = new PptActionPrerequisites(provider.Object, notifications.Object);
            var button = new RibbonClassicButton();

            Assert.False(prerequisites.CanBeExecutedWhenNoSlide(button));
            notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == NotificationType.Warning), true), Times.Once);

            presentation.SlideList.AddSlide("Title");

            Assert.True(prerequisites.CanBeExecutedWhenNoSlide(button));
            notifications.VerifyNoOtherCalls();
        }
    }
}
