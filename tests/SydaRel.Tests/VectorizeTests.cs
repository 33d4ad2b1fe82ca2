using Microsoft.Office.Core;
using Moq;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Actions;
using SydaRel.Model.Helpers;
using Xunit;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Tests
{
    /// <summary>Vectorize text: PptActions on the selected text shape.</summary>
    public class VectorizeTests
    {
        private readonly PptSession _ppt = new PptSession();

        /// <summary>
        /// The selected text box is replaced, under its name and in its place, by its text's outline (drawn
        /// through a metafile picture, ungrouped), filled with the text's colour. Pressed as the ribbon runs it:
        /// its prerequisite read on the active presentation, then the action.
        /// </summary>
        [Fact]
        public void Vectorize_replaces_the_text_by_its_outline_in_the_text_colour()
        {
            var text = _ppt.Box(100, 50, 200, 40, "Revenue");
            text.Frame.Range.FontFormat.ColorFormat.RGB = 0x0000FF;
            var services = Mock.Of<IPuServiceProvider>(p => p.GetService<IPptApplicationProvider>() == _ppt.Provider &&
                p.GetService<IOfficeUndoService>() == _ppt.Provider.PptApplication.UndoService && p.GetService<INotificationManager>() == _ppt.Notifications.Object);

            Assert.True(new PptActionPrerequisites(_ppt.Provider, _ppt.Notifications.Object).CanBeExecutedWhenNoSlide(null));
            PptActions.VectorizeText(services);

            var outline = Assert.Single(_ppt.Slide.ShapeList.Items);
            Assert.Equal((text.Name, MsoShapeType.msoFreeform, 100f, 50f), (outline.Name, outline.Type, outline.Left, outline.Top));
            Assert.Equal(0x0000FF, outline.FillFormat.Fore.RGB);
        }
    }
}
