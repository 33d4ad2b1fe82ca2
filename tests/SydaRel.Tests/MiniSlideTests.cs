using System.Linq;
using Microsoft.Office.Core;
using Moq;
using PuOfficeComWrapper.Office;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Content;
using Xunit;
using ZaltaVan.Model.Office;

namespace SydaRel.Tests
{
    /// <summary>Mini slide: the insert dialog's view model, below its WPF window.</summary>
    public class MiniSlideTests
    {
        /// <summary>
        /// OK puts a picture of the chosen slide on the current one: a third of the slide's size,
        /// its proportions locked, framed with a line, at the slide's centre.
        /// </summary>
        [Fact]
        public void The_mini_slide_is_a_third_size_picture_at_the_centre()
        {
            var ppt = new PptSession();
            ppt.Start();
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            ppt.PowerPoint.Active.SlideList.AddSlide("Plan");
            ppt.Slide.Select();
            var dialog = new InsertSlidePicViewModel(ppt.Provider.PptApplication, Mock.Of<IOfficeColorManager>(), ppt.SlideHelper());
            dialog.Initialize();

            dialog.SlideNumber = 2;
            dialog.OkCommand.Execute(null);

            var picture = ppt.Slide.ShapeList.Items.Single();
            Assert.Equal(MsoShapeType.msoPicture, picture.Type);
            Assert.Equal(new[] { 316.8, 178.2, 321.6, 180.9 }, new double[] { picture.Width, picture.Height, picture.Left, picture.Top }, new RoundedComparer());
            Assert.Equal((MsoTriState.msoTrue, MsoTriState.msoTrue), (picture.LockAspectRatio, picture.Line.Visible));
        }

        private sealed class RoundedComparer : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double x, double y) => System.Math.Abs(x - y) < 0.01;

            public int GetHashCode(double value) => 0;
        }
    }
}
