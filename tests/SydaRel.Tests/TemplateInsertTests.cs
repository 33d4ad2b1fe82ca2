/*
 * Tests PuPptInserter.InsertTemplate with a template written to a temp file and an in-memory
 * PowerPoint holding two slides. Template builds a one-slide package in memory. After insertion
 * the test reads the deck's slide order, the new slide's only shape and the window's selection.
 * The services mock returns real COM wrapper factories with no undo, and no shared libraries.
 */
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Moq;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt.Factories;
using SydaRel.ViewModels.Library;
using Xunit;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.SharedLibraries.Services;
using D = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;

namespace SydaRel.Tests
{
    /// <summary>A library template's slide inserted into the deck by the PowerPoint inserter.</summary>
    public class TemplateInsertTests
    {
        /// <summary>The template's slide and its shape (place, size, text) land after the current slide, selected.</summary>
        [Fact]
        public void A_template_slide_lands_after_the_current_slide()
        {
            var ppt = new PptSession();
            ppt.Start();
            // A slide after the current one shows that the template goes right after the current
            // slide, not at the end.
            ppt.PowerPoint.Active.SlideList.AddSlide("Last");
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            services.Setup(s => s.GetService<ISharedLibrariesService>()).Returns((ISharedLibrariesService)null);
            services.Setup(s => s.GetService<IPptComWrapperFactories>()).Returns(new PptComWrapperFactories(UndoService.NoUndo, Mock.Of<IOfficeColorManager>()));
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, Template());

            new PuPptInserter(services.Object).InsertTemplate(path, 1, 1, false, "agenda");

            var slides = ppt.PowerPoint.Active.SlideList.Items;
            // The inserted slide is expected to be named Slide3 and to sit between the current
            // slide and Last.
            Assert.Equal(new[] { ppt.Slide.Name, "Slide3", "Last" }, slides.Select(s => s.Name));
            var title = slides[1].ShapeList.Items.Single();
            Assert.Equal(("Title 1", "Agenda"), (title.Name, title.TextFrame.TextRange.Text));
            // Positions come from the template's EMU values at 12700 per point.
            Assert.Equal(new[] { 10f, 20f, 300f, 40f }, new[] { title.Left, title.Top, title.Width, title.Height });
            Assert.Same(slides[1], ppt.PowerPoint.Window.Current.Slides.Single());
        }

        /// <summary>A one-slide .pptx: "Title 1" at (10, 20) points, 300 by 40, reading "Agenda".</summary>
        private static byte[] Template()
        {
            var stream = new MemoryStream();
            using (var document = PresentationDocument.Create(stream, DocumentFormat.OpenXml.PresentationDocumentType.Presentation))
            {
                var part = document.AddPresentationPart();
                var slide = part.AddNewPart<SlidePart>("rId1");
                slide.Slide = new P.Slide(new P.CommonSlideData(new P.ShapeTree(new P.Shape(
                    new P.NonVisualShapeProperties(new P.NonVisualDrawingProperties { Id = 2, Name = "Title 1" }, new P.NonVisualShapeDrawingProperties(), new P.ApplicationNonVisualDrawingProperties()),
                    new P.ShapeProperties(new D.Transform2D(new D.Offset { X = 127000, Y = 254000 }, new D.Extents { Cx = 3810000, Cy = 508000 })),
                    new P.TextBody(new D.BodyProperties(), new D.Paragraph(new D.Run(new D.Text("Agenda"))))))));
                part.Presentation = new P.Presentation(new P.SlideIdList(new P.SlideId { Id = 256, RelationshipId = "rId1" }));
            }
            // The bytes are taken after the document is disposed, once the package has been
            // written out.
            return stream.ToArray();
        }
    }
}
