/*
 * Tests OrganizeManager, which places the selected shapes in a grid on the slide. Start sets the
 * application folders, opens an in-memory deck with one selected slide and builds the manager
 * around it with a mocked dialog service. Grid describes a grid with 20-point margins and 10-point
 * spacing whose selection is every shape on the slide. One test checks the cell each shape gets;
 * the other checks that surplus shapes are deleted only after a yes in the confirmation box.
 */
using System.Linq;
using System.Windows;
using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;
using SydaRel.Model.Organize;
using Xunit;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    public class OrganizeTests
    {
        private static (OrganizeManager manager, SlideObject slide, Mock<IPuDialogService> dialog) Start()
        {
            // The add-in sets its folders at start; the usage count of the feature is kept there.
            var temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SydaRel.Tests");
            PuCommon.Model.IO.ApplicationPaths.Initialize(temp, temp, temp, "Log_PowerPoint");
            var powerPoint = new PowerPointApplication();
            var slide = powerPoint.PresentationList.AddPresentation("Deck").SlideList.AddSlide("Title");
            powerPoint.Window.SelectSlide(slide);
            var provider = new Mock<IPptApplicationProvider>();
            provider.Setup(p => p.PptApplication).Returns(OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint));
            var dialog = new Mock<IPuDialogService>();
            var manager = new OrganizeManager(provider.Object, UndoService.NoUndo, Mock.Of<IOfficeColorManager>(), dialog.Object,
                Mock.Of<INotificationManager>(), Mock.Of<ISlideHelper>());
            return (manager, slide, dialog);
        }

        private static IOrganizeSettings Grid(SlideObject slide, int rows, int columns) => Mock.Of<IOrganizeSettings>(s =>
            s.SelectedShapes == slide.ShapeList.Range(null) && s.RowsQuantity == rows && s.ColumnsQuantity == columns &&
            s.MarginLeft == 20 && s.MarginTop == 20 && s.MarginRight == 20 && s.MarginBottom == 20 && s.RowsSpacing == 10 && s.ColumnsSpacing == 10);

        /// <summary>
        /// Organize lays the selected shapes out, in selection order, in equal cells of the grid
        /// inside the slide's margins (960 x 540: cells of 455 x 245), and selects them.
        /// </summary>
        [Fact]
        public void Organize_lays_the_selected_shapes_out_in_a_grid()
        {
            var (manager, slide, _) = Start();
            // Shapes are added out of left-to-right order, and the expected cells follow the order
            // they were added, so placement goes by selection order, not by position.
            foreach (var left in new[] { 300f, 50f, 700f, 420f })
            {
                slide.ShapeList.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, left, left / 3, 80, 40);
            }

            // Worked example: the width 960 - 20 - 20 - 10 = 910 is halved to 455, and the height
            // 540 - 20 - 20 - 10 = 490 is halved to 245. The second column starts at 20 + 455 + 10
            // = 485 and the second row at 20 + 245 + 10 = 275.
            var organized = manager.OrganizeShapes(Grid(slide, 2, 2));

            Assert.Equal(4, organized.Count);
            var cells = slide.ShapeList.Items.Select(s => (s.Left, s.Top, s.Width, s.Height)).ToArray();
            Assert.Equal(new[] { (20f, 20f, 455f, 245f), (485f, 20f, 455f, 245f), (20f, 275f, 455f, 245f), (485f, 275f, 455f, 245f) }, cells);
        }

        /// <summary>
        /// Shapes left over by a smaller grid are deleted only once the user agrees; a refusal
        /// leaves the slide as it was.
        /// </summary>
        [Fact]
        public void Shapes_beyond_the_grid_are_deleted_only_when_the_user_agrees()
        {
            var (manager, slide, dialog) = Start();
            for (var i = 0; i < 3; i++)
            {
                slide.ShapeList.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 100 * i, 100, 80, 40);
            }

            dialog.Setup(d => d.MessageBox(It.IsAny<string>(), It.IsAny<string>(), MessageBoxButton.YesNo, MessageBoxImage.Question)).Returns(MessageBoxResult.No);
            // With three shapes for two cells, a No makes OrganizeShapes return null and leaves
            // every shape, the second still at 100.
            Assert.Null(manager.OrganizeShapes(Grid(slide, 1, 2)));
            Assert.Equal(3, slide.ShapeList.Count);
            Assert.Equal(100f, slide.ShapeList.Items[1].Left);

            dialog.Setup(d => d.MessageBox(It.IsAny<string>(), It.IsAny<string>(), MessageBoxButton.YesNo, MessageBoxImage.Question)).Returns(MessageBoxResult.Yes);
            // With Yes the third shape is deleted and the second moves to the second column at
            // 485.
            manager.OrganizeShapes(Grid(slide, 1, 2));
            Assert.Equal(2, slide.ShapeList.Count);
            Assert.Equal(485f, slide.ShapeList.Items[1].Left);
        }
    }
}
