/*
 * Drives PptLanguageService against PptSession, an in-memory PowerPoint, and checks the language
 * ids left on each text range. The first test changes the language for a whole deck with two
 * slides and a notes placeholder. It then reads back the shapes, the presentation default, the
 * reordered user language list and the single notification. The second applies a language to one
 * slide wrapped in a PptSlide with no undo, to show that an empty auto-fitting shape keeps its
 * prior language.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Moq;
using PuCommon.Model.Notifications;
using SydaRel.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using Xunit;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Tests
{
    /// <summary>Proofing language: the ribbon's language buttons through PptLanguageService.</summary>
    public class LanguageTests
    {
        /// <summary>
        /// Changing the language sets it on the text of every slide and of its notes, makes it the
        /// presentation's default and puts it first among the user's languages.
        /// </summary>
        [Fact]
        public void Changing_the_language_sets_it_on_all_text_and_notes()
        {
            var ppt = new PptSession();
            ppt.Start();
            var title = ppt.Box(0, 0, 100, 50, "Hello");
            var notes = ppt.Slide.Notes.ShapeList.AddNew(MsoShapeType.msoPlaceholder, MsoAutoShapeType.msoShapeRectangle, 0, 0, 100, 50);
            notes.TextFrame.TextRange.Text = "Say hi";
            var presentation = (OfficeStandIn.PowerPoint.PresentationObject)ppt.PowerPoint.ActivePresentation;
            var second = presentation.SlideList.AddSlide(null).ShapeList.AddNew(MsoShapeType.msoTextBox, MsoAutoShapeType.msoShapeRectangle, 0, 0, 100, 50);
            second.TextFrame.TextRange.Text = "Bye";
            var service = new PptLanguageService(new Messenger(), ppt.Notifications.Object, Mock.Of<IAllSlideCheckerHelper>());
            var french = service.GetPptLanguageFromLanguageId(new PptLanguage(MsoLanguageID.msoLanguageIDFrench, "", "").Id);
            // The chosen list starts with English US and holds French second, so French ending up
            // first shows the change reorders the list.
            var settings = Mock.Of<IUserSettingsManagerPpt>(s => s.ChosenLanguagesIds == new List<string> { "msoLanguageIDEnglishUS", french.Id });

            service.ChangeLanguage(french, Mock.Of<ICustomUiUpdater>(), settings);

            Assert.All(new[] { title, notes, second }, s => Assert.Equal(MsoLanguageID.msoLanguageIDFrench, s.TextFrame.TextRange.LanguageID));
            Assert.Equal(MsoLanguageID.msoLanguageIDFrench, presentation.DefaultLanguageID);
            Assert.Equal(french.Id, settings.ChosenLanguagesIds[0]);
            // Exactly one notification is expected, however many shapes changed, and it is added
            // with true as its second argument.
            ppt.Notifications.Verify(n => n.AddNotification(It.IsAny<INotification>(), true), Times.Once);
        }

        /// <summary>An empty shape that grows with its text is left in its language; other empty shapes take the new one.</summary>
        [Fact]
        public void An_empty_shape_fitting_its_text_keeps_its_language()
        {
            var ppt = new PptSession();
            var growing = ppt.Box(0, 0, 100, 50);
            growing.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
            var fixedSize = ppt.Box(0, 100, 100, 50);
            var service = new PptLanguageService(new Messenger(), ppt.Notifications.Object, Mock.Of<IAllSlideCheckerHelper>());

            service.ChangeLanguage(MsoLanguageID.msoLanguageIDGerman, new PuOfficeComWrapper.Ppt.PptSlide(ppt.Slide, ZaltaVan.Model.Services.UndoService.NoUndo));

            // English US is the language the empty auto-sized box is expected to keep, taken here
            // as its language before the change.
            Assert.Equal(MsoLanguageID.msoLanguageIDEnglishUS, growing.TextFrame.TextRange.LanguageID);
            Assert.Equal(MsoLanguageID.msoLanguageIDGerman, fixedSize.TextFrame.TextRange.LanguageID);
        }
    }
}
