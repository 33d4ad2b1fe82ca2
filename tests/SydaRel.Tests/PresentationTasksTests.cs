using System.Collections.Generic;
using System.Security;
using Microsoft.Office.Interop.PowerPoint;
using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using SydaRel.Model.Actions;
using SydaRel.Model.COM;
using SydaRel.Model.SaveAndSend;
using SydaRel.ViewModels.Passwords;
using Xunit;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Tests
{
    /// <summary>The presentation's file tasks and the clipboard pane: what the ribbon's actions call below the licence gate.</summary>
    public class PresentationTasksTests
    {
        private readonly PptSession _ppt = new PptSession();
        private readonly Mock<IEmailService> _mail = new Mock<IEmailService>();

        private PresentationHelper Presentation() => new PresentationHelper(_ppt.Provider, _ppt.SlideHelper(), Mock.Of<ILogService<PresentationHelper>>());

        private SendService Send() => new SendService(_ppt.Provider, Mock.Of<ILogService<SendService>>(), _ppt.Notifications.Object, _mail.Object, _ppt.SlideHelper(), Presentation());

        /// <summary>The clipboard button shows Office's clipboard pane; pressed again, it hides it.</summary>
        [Fact]
        public void The_clipboard_button_shows_then_hides_the_clipboard_pane()
        {
            var presentation = Presentation();

            presentation.ChangeClipboardVisibility();
            Assert.True(_ppt.PowerPoint.CommandBarsObject.Bars["Office Clipboard"].Visible);

            presentation.ChangeClipboardVisibility();
            Assert.False(_ppt.PowerPoint.CommandBarsObject.Bars["Office Clipboard"].Visible);
        }

        /// <summary>
        /// Send selected slides as PDF: a copy of the deck keeping the selected slides only is saved as
        /// PDF under the deck's name and attached to a new mail; the copy is closed, the deck left whole.
        /// </summary>
        [Fact]
        public void Sending_selected_slides_as_pdf_mails_a_pdf_of_those_slides()
        {
            _ppt.Start();
            var deck = _ppt.PowerPoint.Active;
            deck.SlideList.AddSlide("Market");
            var third = deck.SlideList.AddSlide("Plan");
            _ppt.PowerPoint.Window.Current.Slides = new List<SlideObject> { _ppt.Slide, third };
            string attached = null;
            _mail.Setup(m => m.SendEmail(It.IsAny<string>(), _ppt.Notifications.Object)).Callback((string path, INotificationManager _) => attached = path);

            Assert.True(Send().SendSelectedSlidesAsPdf());

            Assert.EndsWith("Deck.pdf", attached);
            Assert.Equal(PpSaveAsFileType.ppSaveAsPDF, _ppt.PowerPoint.Files[attached].Format);
            Assert.Equal(new[] { "Slide1", "Plan" }, _ppt.PowerPoint.Files[attached].Slides);
            Assert.Equal(new[] { deck }, _ppt.PowerPoint.PresentationList.Items);
            Assert.Equal(3, deck.SlideList.Count);
        }

        /// <summary>Remove password clears the deck's password and tells the user so.</summary>
        [Fact]
        public void Removing_the_password_clears_it()
        {
            _ppt.Start();
            _ppt.PowerPoint.Active.Password = "secret";

            PptActions.RemovePassword(_ppt.Notifications.Object);

            Assert.Equal("", _ppt.PowerPoint.Active.Password);
            _ppt.Notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == NotificationType.Information)), Times.Once);
        }

        /// <summary>Add password: the password typed and confirmed in its dialog is set on the deck, and the user told so.</summary>
        [Fact]
        public void Adding_a_confirmed_password_sets_it()
        {
            _ppt.Start();
            var dialog = new PptAddPasswordViewModel(_ppt.Notifications.Object);
            dialog.PuCredentials.SecurePassword = Secure("secret");
            dialog.PuConfirmCredentials.SecurePassword = Secure("secret");

            dialog.OkCommand.Execute(null);

            Assert.Equal("secret", _ppt.PowerPoint.Active.Password);
            _ppt.Notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == NotificationType.Success), true), Times.Once);
        }

        private static SecureString Secure(string text)
        {
            var secure = new SecureString();
            foreach (var c in text) secure.AppendChar(c);
            return secure;
        }

        /// <summary>With no slide selected nothing is sent, and the user is told to select a slide.</summary>
        [Fact]
        public void Sending_needs_a_slide_selection()
        {
            _ppt.PowerPoint.Window.Current.Slides = null;

            Assert.False(Send().SendAllSlidesAsPptx());

            _mail.VerifyNoOtherCalls();
            _ppt.Notifications.Verify(n => n.AddNotification(It.IsAny<INotification>()), Times.Once);
        }
    }
}
