using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using SydaRel.Model.SmartRewording;
using Xunit;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    public class SmartRewordingTests
    {
        /// <summary>
        /// Rephrasing the selected shapes writes the service's text into each shape whose text it
        /// changed, were it only in letter case; a text given back unchanged stays, with the notice
        /// that the rewrite was unsuccessful, and two failures with the same error code are told once.
        /// </summary>
        [Fact]
        public async Task A_rephrase_rewrites_changed_texts_and_tells_of_unchanged_ones_and_of_each_error_once()
        {
            // The add-in sets its folders at start; the usage count of the feature is kept there.
            var temp = Path.Combine(Path.GetTempPath(), "SydaRel.Tests");
            ApplicationPaths.Initialize(temp, temp, temp, "Log_PowerPoint");
            var slide = new PowerPointApplication().PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            var texts = new List<TextRange>();
            var inputs = new List<SmartRewordingInput>();
            foreach (var text in new[] { "sales grew", "Costs fell", "Margins held", "Cash rose" })
            {
                TextRange range = slide.ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 60 * texts.Count, 100, 50).TextFrame.TextRange;
                range.Text = text;
                texts.Add(range);
                inputs.Add(new SmartRewordingInput(texts.Count.ToString(), new PptTextRange(range, UndoService.NoUndo)));
            }
            var selector = new Mock<ISmartRewordingSelector>();
            selector.Setup(s => s.GetPptTextRanges()).Returns(inputs);
            var server = new Mock<ISmartRewordingServerManager>();
            server.Setup(s => s.GetSmartRewordingResult<IReadOnlyList<SmartRewordingOutputText>>(inputs)).ReturnsAsync(new List<SmartRewordingOutputText>
            {
                new SmartRewordingOutputText("1", SmartRewordingStatus.Success, "Sales grew", null),
                new SmartRewordingOutputText("2", SmartRewordingStatus.Success, "Costs fell", null),
                new SmartRewordingOutputText("3", SmartRewordingStatus.Fail, null, new SmartRewordingError(429, "Too many requests")),
                new SmartRewordingOutputText("4", SmartRewordingStatus.Fail, null, new SmartRewordingError(429, "Too many requests")),
            });
            var notifications = new Mock<INotificationManager>();

            await new SmartRewordingEditorDefault(notifications.Object, server.Object, selector.Object, OpenAiAction.REPHRASE).SmartRewordingAsync();

            Assert.Equal(new[] { "Sales grew", "Costs fell", "Margins held", "Cash rose" }, texts.ConvertAll(t => t.Text));
            notifications.Verify(n => n.AddNotification(It.IsAny<INotification>(), true), Times.Exactly(2));
        }
    }
}
