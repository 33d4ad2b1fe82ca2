using Moq;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Office;
using SydaRel.Model.Clean;
using SydaRel.Model.Clean.Cleaner.ReplaceColor;
using SydaRel.Model.Helpers;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    /// <summary>Clean: the replace-colour window's manager, as its OK command runs it on each targeted slide.</summary>
    public class ReplaceColorTests
    {
        // Office's colour values, 0x00BBGGRR (the colour helper writes them with the alpha byte set, so the new colour is read masked).
        private const int Red = 0x0000FF, Green = 0x00FF00, Blue = 0xFF0000;

        private static (PptSession ppt, CleanElement changed) Deck()
        {
            var ppt = new PptSession();
            ppt.Start();
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            return (ppt, new CleanElement(1));
        }

        private static ReplaceColorManager Manager(bool text, bool outline, bool fill) =>
            new ReplaceColorManager(text, outline, fill, UndoService.NoUndo, Mock.Of<IOfficeColorManager>(), Mock.Of<IAllSlideCheckerHelper>());

        /// <summary>A fill of the colour to change takes the new colour; a fill of another colour stays, and each change counts once.</summary>
        [Fact]
        public void Replace_colour_recolours_the_matching_fills_of_the_slide()
        {
            var (ppt, changed) = Deck();
            var red = ppt.Box(10, 10, 100, 50);
            var green = ppt.Box(200, 10, 100, 50);
            red.Fill.ForeColor.RGB = Red;
            green.Fill.ForeColor.RGB = Green;

            Manager(false, false, true).TryReplaceColorInSlide(ppt.Slide, changed, PuColor.CreateFromWin32(Red), PuColor.CreateFromWin32(Blue));

            Assert.Equal(Blue, red.Fill.ForeColor.RGB & 0xFFFFFF);
            Assert.Equal(Green, green.Fill.ForeColor.RGB);
            Assert.Equal(1, changed.ElementsChanged);
        }

        /// <summary>Only the parts ticked change: with outlines ticked and fills not, a red outline turns blue and the red fill stays.</summary>
        [Fact]
        public void Replace_colour_touches_only_the_ticked_parts()
        {
            var (ppt, changed) = Deck();
            var box = ppt.Box(10, 10, 100, 50);
            box.Fill.ForeColor.RGB = Red;
            box.Line.Visible = MsoTriState.msoTrue;
            box.Line.ForeColor.RGB = Red;

            Manager(false, true, false).TryReplaceColorInSlide(ppt.Slide, changed, PuColor.CreateFromWin32(Red), PuColor.CreateFromWin32(Blue));

            Assert.Equal(Red, box.Fill.ForeColor.RGB);
            Assert.Equal(Blue, box.Line.ForeColor.RGB & 0xFFFFFF);
            Assert.Equal(1, changed.ElementsChanged);
        }
    }
}
