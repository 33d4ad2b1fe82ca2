using System.IO;
using Microsoft.Office.Core;
using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    /// <summary>
    /// PowerPoint as the add-in's helpers see it: the in-memory PowerPoint with one slide, wrapped as
    /// the add-in wraps it, and the shape helper the ribbon's arrange, size and select actions call.
    /// </summary>
    internal sealed class PptSession
    {
        /// <summary>The folders the add-in's start sets (the feature usage counts are kept in the session folder).</summary>
        static PptSession()
        {
            var folder = Path.Combine(Path.GetTempPath(), "SydaRel.Tests");
            ApplicationPaths.Initialize(folder, folder, Path.Combine(folder, "Log_PowerPoint.txt"), Path.Combine(folder, "Log_PowerPoint_previous_session.txt"));
        }

        public PptSession()
        {
            Slide = PowerPoint.PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            Provider = Mock.Of<IPptApplicationProvider>(p => p.PptApplication == OfficeApplicationHandlerFactory.CreateApplicationPpt(PowerPoint));
        }

        public PowerPointApplication PowerPoint { get; } = new PowerPointApplication();

        public SlideObject Slide { get; }

        public IPptApplicationProvider Provider { get; }

        public Mock<INotificationManager> Notifications { get; } = new Mock<INotificationManager>();

        /// <summary>
        /// The add-in's PowerPoint application object, set where the add-in's start sets it; the
        /// helpers that read the active presentation through ConstantsPpt find it there.
        /// </summary>
        public void Start()
        {
            OfficeGlobals.Instance.PuOfficeApplication = new ApplicationPpt(Mock.Of<IPuServiceProvider>(), null, Provider.PptApplication,
                Mock.Of<ICustomUiUpdater>(), Mock.Of<IOfficeSynchronization>());
        }

        /// <summary>A rectangle added to the slide and to the selection.</summary>
        public ShapeObject Box(float left, float top, float width, float height, string text = "")
        {
            var shape = Slide.ShapeList.AddNew(MsoShapeType.msoAutoShape, MsoAutoShapeType.msoShapeRectangle, left, top, width, height);
            shape.TextFrame.TextRange.Text = text;
            shape.Select(MsoTriState.msoFalse);
            return shape;
        }

        /// <summary>The shape helper as the add-in's services make it; the slide helper (not yet in the build) answers that shapes are selected.</summary>
        public ShapeHelper Shapes()
        {
            var slides = Mock.Of<ISlideHelper>(s => s.HasShapeSelection(It.IsAny<bool>()) && s.HasShapeOrTextSelection(It.IsAny<bool>()));
            return new ShapeHelper(Notifications.Object, slides, UndoService.NoUndo, Mock.Of<IOfficeColorManager>(), Provider);
        }
    }
}
