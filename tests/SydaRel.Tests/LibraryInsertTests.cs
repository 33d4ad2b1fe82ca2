using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using Moq;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Library;
using Xunit;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;

namespace SydaRel.Tests
{
    public class LibraryInsertTests
    {
        /// <summary>
        /// An extension's icon, picked in the library, is inserted through the PowerPoint inserter on
        /// the active slide: a picture fitted into the 60-point icon box, at the left edge, centred
        /// vertically, marked as a library icon, its proportions locked.
        /// </summary>
        [Fact]
        public void An_extension_icon_is_inserted_on_the_active_slide()
        {
            var ppt = new PptSession();
            ppt.Start();
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            services.Setup(s => s.GetService<ISlideHelper>()).Returns(ppt.SlideHelper());
            services.Setup(s => s.GetService<ISharedLibrariesService>()).Returns((ISharedLibrariesService)null);
            services.Setup(s => s.GetService<IUserSettingsManagerPu>()).Returns(Mock.Of<IUserSettingsManagerPu>(u =>
                u.LibraryIconsDefaultInsertionColor == new DefaultInsertionColor { HexaColor = "#FF0000" }));
            var file = Path.Combine(Path.GetTempPath(), "SydaRel.Tests.icon.png");
            using (var bitmap = new Bitmap(240, 120)) bitmap.Save(file, ImageFormat.Png);
            var icon = new PuLibraryItemResource("Extension", "Icons.", file, file, "Arrow", null, null, null, null, null);

            Assert.True(new PuPptInserter(services.Object).InsertExtensionIcon(icon, false, 1f));

            var picture = ppt.Slide.ShapeList.Items.Single();
            Assert.Equal(MsoShapeType.msoPicture, picture.Type);
            Assert.Equal(new[] { 60f, 30f, -1f }, new[] { picture.Width, picture.Height, picture.Left });
            Assert.Equal((540f - 30f) / 2, picture.Top);
            Assert.Equal(MsoTriState.msoTrue, picture.LockAspectRatio);
            Assert.Contains("POWER_USER_SHAPE_ICON", picture.AlternativeText);
        }
    }
}
