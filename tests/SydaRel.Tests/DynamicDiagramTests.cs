/*
 * Tests the dynamic diagram initializers, which read a diagram presentation from an extension
 * assembly's resources, write a prepared copy to a file and return its path. The presentations are
 * built in memory: Deck wraps shapes in a one-slide package, Group and Named make the group and
 * text shapes, and ExtensionAssembly hands back that package for any resource name. The first test
 * opens the written file and reads each shape's text. The second gives an empty shape tree and
 * expects an empty path and a single notification.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Moq;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using SydaRel.Model.Library.Shapes;
using Xunit;
using ZaltaVan.Model.Interfaces;
using D = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;

namespace SydaRel.Tests
{
    public class DynamicDiagramTests
    {
        /// <summary>
        /// Before a library diagram is pasted, its presentation is copied out of the extension and
        /// the shapes of its group named for the diagram get the default text; the others keep theirs.
        /// </summary>
        [Fact]
        public void A_pyramid_diagram_is_prepared_with_its_levels_in_the_default_text()
        {
            var extension = new ExtensionAssembly(Deck(Group("Diagram",
                Named("POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_LEVEL_1", "Niveau"), Named("Title", "Keep"))));

            // Both shapes sit in the Diagram group, but only the one with the pyramid level name
            // is expected to get the default text, so the texts read back are the default text,
            // then Keep.
            var path = new PyramidDynamicDiagramInitializer(extension, "pyramid.pptx", Mock.Of<INotificationManager>()).GetLibraryShapePath();

            using (var prepared = PresentationDocument.Open(path, false))
            {
                var slide = prepared.PresentationPart.SlideParts.Single().Slide;
                // A shape's text is the concatenation of all its runs, so a shape split into
                // several runs still compares as one string.
                var texts = slide.Descendants<P.Shape>().Select(s => string.Concat(s.Descendants<D.Text>().Select(t => t.Text))).ToList();
                Assert.Equal(new[] { Translations.DEFAULT_TEXT_IN_SHAPE, "Keep" }, texts);
            }
        }

        /// <summary>
        /// A diagram presentation with no shape gives no file and an error notice.
        /// </summary>
        [Fact]
        public void An_empty_diagram_is_reported_and_gives_no_file()
        {
            var notices = new Mock<INotificationManager>();

            var path = new ArrowsDynamicDiagramInitializer(new ExtensionAssembly(Deck()), "arrows.pptx", notices.Object).GetLibraryShapePath();

            Assert.Equal(string.Empty, path);
            notices.Verify(n => n.AddNotification(It.IsAny<INotification>(), It.IsAny<bool>()), Times.Once);
        }

        /// <summary>
        /// Each call gives Id 2, so several shapes made here share an id; the assertions in this
        /// class read only texts.
        /// </summary>
        internal static P.Shape Named(string name, string text) => new P.Shape(
            new P.NonVisualShapeProperties(new P.NonVisualDrawingProperties { Id = 2, Name = name }, new P.NonVisualShapeDrawingProperties(), new P.ApplicationNonVisualDrawingProperties()),
            new P.ShapeProperties(),
            new P.TextBody(new D.BodyProperties(), new D.Paragraph(new D.Run(new D.RunProperties { Bold = true }, new D.Text(text)))));

        internal static P.GroupShape Group(string name, params OpenXmlElement[] members)
        {
            var group = new P.GroupShape(new P.NonVisualGroupShapeProperties(new P.NonVisualDrawingProperties { Id = 10, Name = name }, new P.NonVisualGroupShapeDrawingProperties(), new P.ApplicationNonVisualDrawingProperties()), new P.GroupShapeProperties());
            group.Append(members);
            return group;
        }

        /// <summary>A one-slide .pptx whose shape tree holds the given shapes.</summary>
        internal static byte[] Deck(params OpenXmlElement[] shapes)
        {
            var stream = new MemoryStream();
            using (var document = PresentationDocument.Create(stream, PresentationDocumentType.Presentation))
            {
                var part = document.AddPresentationPart();
                var slidePart = part.AddNewPart<SlidePart>("rId2");
                // The shape tree needs its own group properties ahead of any shape, so the shapes
                // are appended after construction to keep those properties first.
                var tree = new P.ShapeTree(new P.NonVisualGroupShapeProperties(new P.NonVisualDrawingProperties { Id = 1, Name = "" }, new P.NonVisualGroupShapeDrawingProperties(), new P.ApplicationNonVisualDrawingProperties()), new P.GroupShapeProperties());
                tree.Append(shapes);
                slidePart.Slide = new P.Slide(new P.CommonSlideData(tree));
                part.Presentation = new P.Presentation(new P.SlideIdList(new P.SlideId { Id = 256, RelationshipId = "rId2" }));
            }
            // The package is complete only once the document is disposed, so the bytes are read
            // after the using block.
            return stream.ToArray();
        }

        /// <summary>An extension's assembly holding one diagram presentation, under any name.</summary>
        private class ExtensionAssembly : Assembly
        {
            private readonly byte[] _pptx;

            public ExtensionAssembly(byte[] pptx) => _pptx = pptx;

            /// <summary>
            /// Each call returns a fresh stream over the same bytes, so the initializer may read it
            /// more than once and dispose it freely.
            /// </summary>
            public override Stream GetManifestResourceStream(string name) => new MemoryStream(_pptx);
        }
    }
}
