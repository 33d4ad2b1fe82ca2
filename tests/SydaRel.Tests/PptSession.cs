using System.IO;
using Microsoft.Office.Core;
using Moq;
using OfficeStandIn.PowerPoint;
using PuCommon.Model.Actions;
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
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions.Keyboard;
using SydaRel.Model.Actions.Keyboard;
using SydaRel.Model.Helpers;
using SydaRel.Model.Actions;
using ShapeHelper = SydaRel.Model.COM.ShapeHelper;
using SlideHelper = SydaRel.Model.COM.SlideHelper;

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

        /// <summary>The shape helper as the add-in's services make it, on a slide helper that answers that shapes are selected.</summary>
        public ShapeHelper Shapes()
        {
            var slides = Mock.Of<ISlideHelper>(s => s.HasShapeSelection(It.IsAny<bool>()) && s.HasShapeOrTextSelection(It.IsAny<bool>()));
            return new ShapeHelper(Notifications.Object, slides, UndoService.NoUndo, Mock.Of<IOfficeColorManager>(), Provider);
        }

        /// <summary>The slide helper as the add-in's services make it (the change case, size lock and insert tools act through it).</summary>
        public SlideHelper SlideHelper() => new SlideHelper(Notifications.Object, Mock.Of<IOfficeColorManager>(), UndoService.NoUndo, Provider);

        /// <summary>
        /// The add-in's action manager on the real slide helper, its actions registered in the given
        /// register (a stand-in one without).
        /// </summary>
        public PptOfficeActionManager ActionManager(ICustomUiControls controls, IPuActionRegister register = null)
        {
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            services.Setup(s => s.GetService<IPptApplicationProvider>()).Returns(Provider);
            services.Setup(s => s.GetService<INotificationManager>()).Returns(Notifications.Object);
            services.Setup(s => s.GetService<ISlideHelper>()).Returns(SlideHelper());
            services.Setup(s => s.GetService<ISharedLibrariesService>()).Returns((ISharedLibrariesService)null);
            services.Setup(s => s.GetService<IShortcutSettingsRegister>()).Returns(new Mock<IShortcutSettingsRegister>().Object);
            services.Setup(s => s.GetService<IMsoKeysProviderFactory>()).Returns(Mock.Of<IMsoKeysProviderFactory>(f => f.CreateMsoKeysProvider() == new NoLanguageMsoKeysProvider((IShortcutSettingsRegister)null)));
            services.Setup(s => s.GetService<IPptActionPrerequisites>()).Returns(new PptActionPrerequisites(Provider, Notifications.Object));
            if (register != null) services.Setup(s => s.GetService<IPuActionRegister>()).Returns(register);
            return new PptOfficeActionManager(services.Object, null, controls, Mock.Of<ICustomUiUpdater>());
        }

        /// <summary>A press, as Office makes it, of a ribbon button without an action of its own (the change-case menu's).</summary>
        public void Press(string id) => ActionManager(Mock.Of<ICustomUiControls>(c => c.GetCustomUiControl(id) == new RibbonClassicButton { Id = id })).OnButtonClick(id);
    }
}
