using Moq;
using OfficeStandIn.PowerPoint;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.Layouts;
using SydaRel.Model.UserSettings;
using Xunit;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    public class SlideInsertionTests
    {
        /// <summary>
        /// A slide inserted from the tombstone library (tagged so) gets the tombstones' layout, with
        /// the previous slide's layout as the fallback, and loses its tag, so a second pass leaves it
        /// alone; an untagged slide is never given that layout.
        /// </summary>
        [Fact]
        public void An_inserted_tombstone_slide_gets_the_tombstone_layout_once()
        {
            var deck = new PowerPointApplication().PresentationList.AddPresentation("Deck");
            var tombstone = deck.SlideList.AddSlide(null);
            tombstone.Tags.Add("ZALTAVAN_TOMBSTONE_INSERTED", "TRUE");
            var plain = new PptSlide(deck.SlideList.AddSlide(null), UndoService.NoUndo);
            var slide = new PptSlide(tombstone, UndoService.NoUndo);
            var layouts = new Mock<ICustomLayoutHelper>();
            var helper = new SlideInsertionHelper(Mock.Of<IPptLanguageService>(), Mock.Of<IUserSettingsManagerPpt>(), layouts.Object);

            helper.SetTombstoneCustomLayoutIfNeeded(slide);
            helper.SetTombstoneCustomLayoutIfNeeded(slide);
            helper.SetTombstoneCustomLayoutIfNeeded(plain);

            layouts.Verify(l => l.SetCustomLayout(slide, "ZALTAVAN_LAYOUT_TOMBSTONES", true), Times.Once);
            layouts.VerifyNoOtherCalls();
            Assert.Equal(0, tombstone.Tags.Count);
        }
    }
}
