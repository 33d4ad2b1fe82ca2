using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using OfficeStandIn.PowerPoint;
using SydaRel.Model.Format;
using Xunit;
using D = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;

namespace SydaRel.Tests
{
    /// <summary>A template's theme colours imported into the slide's master (the source-theme template inserter's formatter).</summary>
    public class ThemeFormatterTests
    {
        /// <summary>
        /// Each of the twelve colours of the template slide's master theme lands in the same slot of the
        /// destination slide's master; a slide index the template lacks changes nothing and throws nothing.
        /// </summary>
        [Fact]
        public void The_template_master_theme_colours_go_into_the_slide_master()
        {
            var ppt = new PptSession();
            var design = ((PresentationObject)ppt.PowerPoint.ActivePresentation).MainDesign;
            ppt.Slide.CustomLayout = design.Master.Layouts.AddLayout("Title");
            var formatter = new ThemeFormatterWithAspose(ppt.Provider.PptApplication.ActivePresentation.Slides2[1]);
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, Template());
            var slots = design.Master.ThemeObject.Scheme.Slots;

            formatter.ImportThemeColorsFromFile(path, 2);
            Assert.All(slots, slot => Assert.Equal(0, slot.RGB));

            formatter.ImportThemeColorsFromFile(path, 1);
            // Slot i of the template is #1020ii (R 0x10, G 0x20, B i); Office reads colours as 0xBBGGRR.
            Assert.Equal(Enumerable.Range(1, 12).Select(i => i << 16 | 0x2010), slots.Select(slot => slot.RGB & 0xFFFFFF));
        }

        /// <summary>A one-slide .pptx whose master's theme gives colour slot i (dk1 = 1 ... folHlink = 12) the value #1020ii.</summary>
        private static byte[] Template()
        {
            var stream = new MemoryStream();
            using (var document = PresentationDocument.Create(stream, DocumentFormat.OpenXml.PresentationDocumentType.Presentation))
            {
                var part = document.AddPresentationPart();
                var master = part.AddNewPart<SlideMasterPart>("rId1");
                master.SlideMaster = new P.SlideMaster();
                var slots = new[] { "dk1", "lt1", "dk2", "lt2", "accent1", "accent2", "accent3", "accent4", "accent5", "accent6", "hlink", "folHlink" };
                master.AddNewPart<ThemePart>().Theme = new D.Theme("<a:theme xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\"><a:themeElements><a:clrScheme name=\"T\">"
                    + string.Concat(slots.Select((slot, i) => $"<a:{slot}><a:srgbClr val=\"1020{i + 1:X2}\"/></a:{slot}>")) + "</a:clrScheme></a:themeElements></a:theme>");
                var layout = master.AddNewPart<SlideLayoutPart>();
                layout.SlideLayout = new P.SlideLayout();
                layout.AddPart(master);
                var slide = part.AddNewPart<SlidePart>("rId2");
                slide.Slide = new P.Slide(new P.CommonSlideData(new P.ShapeTree()));
                slide.AddPart(layout);
                part.Presentation = new P.Presentation(new P.SlideIdList(new P.SlideId { Id = 256, RelationshipId = "rId2" }));
            }
            return stream.ToArray();
        }
    }
}
