using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using CalreNix.Model;
using CalreNix.Model.Interfaces.Services;
using OfficeStandIn.Word;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Office;

namespace CalreNix.Tests
{
    [Collection("Word add-in")]
    public class LibraryInsertRuleTests
    {
        /// <summary>
        /// A library picture is fitted into the page less its left and top margins (540 by 720 points on
        /// a new Word page), its proportions kept: a large one shrinks, a small one grows to the full width.
        /// </summary>
        [Fact]
        public void LibraryPictureIsFittedIntoThePage()
        {
            var word = new WordApplication();
            var document = word.DocumentList.AddDocument("doc");
            new PuWordAddIn().BeginInit(word);
            var inserter = ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider.GetService<IWordInserterService>().OfficeInserter;

            foreach (var (width, height) in new[] { (1080, 720), (100, 50) })
            {
                var path = Path.Combine(Path.GetTempPath(), $"picture{width}.png");
                using (var bitmap = new Bitmap(width, height)) bitmap.Save(path, ImageFormat.Png);
                Assert.True(inserter.InsertLocalPicture(new PuLibraryItemResource(null, null, null, path, null, "Picture", null, null, null, null, null, null, ".png"), 1f));
            }

            Assert.Equal(new[] { (540f, 360f), (540f, 270f) }, document.ShapesList.Items.Select(s => (s.Width, s.Height)));
            Assert.Equal(new[] { document.ShapesList.Items[1] }, document.WordSelectionObject.Shapes);
        }
    }
}
