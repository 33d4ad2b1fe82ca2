/*
 * Tests PuPptInserter on a PptSession slide, with services mocked so that unset ones return mocks
 * and the shared libraries service is null. Each test writes a 240 by 120 PNG to the temp folder,
 * wraps it in a library resource and inserts it, then reads the resulting picture shapes. The icon
 * test checks fitting, placement, the aspect lock and the marker in the alternative text. The
 * photo test inserts every photo format of both photo sources and checks placement, size and the
 * absence of error notifications.
 */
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
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;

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
            // DefaultValue.Mock makes every service not set up below return a mock, so the
            // inserter's other dependencies do nothing instead of being null.
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            services.Setup(s => s.GetService<ISlideHelper>()).Returns(ppt.SlideHelper());
            services.Setup(s => s.GetService<ISharedLibrariesService>()).Returns((ISharedLibrariesService)null);
            services.Setup(s => s.GetService<IUserSettingsManagerPu>()).Returns(Mock.Of<IUserSettingsManagerPu>(u =>
                u.LibraryIconsDefaultInsertionColor == new DefaultInsertionColor { HexaColor = "#FF0000" }));
            var file = Path.Combine(Path.GetTempPath(), "SydaRel.Tests.icon.png");
            // A 2:1 image, so fitting it into a 60-point box gives 60 by 30 and shows that its
            // proportions are kept.
            using (var bitmap = new Bitmap(240, 120)) bitmap.Save(file, ImageFormat.Png);
            var icon = new PuLibraryItemResource("Extension", "Icons.", file, file, "Arrow", null, null, null, null, null);

            Assert.True(new PuPptInserter(services.Object).InsertExtensionIcon(icon, false, 1f));

            var picture = ppt.Slide.ShapeList.Items.Single();
            Assert.Equal(MsoShapeType.msoPicture, picture.Type);
            // Worked example: 240 by 120 scaled so its longer side is 60 gives 60 by 30.
            Assert.Equal(new[] { 60f, 30f, -1f }, new[] { picture.Width, picture.Height, picture.Left });
            // Centred on a slide 540 points high: (540 - 30) / 2 = 255.
            Assert.Equal((540f - 30f) / 2, picture.Top);
            Assert.Equal(MsoTriState.msoTrue, picture.LockAspectRatio);
            Assert.Contains("POWER_USER_SHAPE_ICON", picture.AlternativeText);
        }
    

        /// <summary>
        /// Every photo format the pictures list offers inserts: a sized photo lands at the top-left
        /// corner at its own size; a full-slide photo is stretched to cover the slide.
        /// </summary>
        [Fact]
        public void Photos_insert_in_every_format_the_pictures_list_offers()
        {
            var ppt = new PptSession();
            ppt.Start();
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            services.Setup(s => s.GetService<ISlideHelper>()).Returns(ppt.SlideHelper());
            services.Setup(s => s.GetService<ISharedLibrariesService>()).Returns((ISharedLibrariesService)null);
            var file = Path.Combine(Path.GetTempPath(), "SydaRel.Tests.photo.png");
            using (var bitmap = new Bitmap(240, 120)) bitmap.Save(file, ImageFormat.Png);
            var photo = new PuLibraryItemResource("Pexels", "Photos.", file, file, "Sea", null, null, null, null, null);
            var inserter = new PuPptInserter(services.Object);

            // Four formats per source are inserted in this order, so pictures[3] and pictures[7]
            // are the two full-slide photos.
            foreach (var format in new[] { PexelPhotoFormat.Large, PexelPhotoFormat.Medium, PexelPhotoFormat.Small, PexelPhotoFormat.FullSlide })
                Assert.True(inserter.InsertPexelsImage(photo, format));
            foreach (var format in new[] { PuUnsplashPhotoFormat.Large, PuUnsplashPhotoFormat.Medium, PuUnsplashPhotoFormat.Small, PuUnsplashPhotoFormat.FullSlide })
                Assert.True(inserter.InsertUnsplashImage(photo, format));

            ppt.Notifications.Verify(n => n.AddErrorNotification(It.IsAny<System.Exception>(), It.IsAny<bool>()), Times.Never());
            var pictures = ppt.Slide.ShapeList.Items.ToList();
            Assert.Equal(8, pictures.Count);
            Assert.All(pictures, p => Assert.Equal(new[] { -1f, -1f }, new[] { p.Left, p.Top }));
            // A full-slide photo is 542 points high, two more than the slide, while the first,
            // large photo is not stretched to that height.
            Assert.Equal(542f, pictures[3].Height);
            Assert.Equal(542f, pictures[7].Height);
            Assert.NotEqual(542f, pictures[0].Height);
        }
    }
}
