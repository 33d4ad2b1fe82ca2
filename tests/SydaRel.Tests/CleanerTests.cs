using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Moq;
using OfficeStandIn.PowerPoint;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Actions;
using SydaRel.Model.Clean;
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.Clean.Cleaner.DocumentProperties;
using SydaRel.Model.Clean.Cleaner.MultipleSpaces;
using SydaRel.Model.Clean.Cleaner.ShapeEffects;
using PuPresentationCleaner = SydaRel.Model.Clean.Cleaner.PuPresentationCleaner;
using SydaRel.Model.COM;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;

namespace SydaRel.Tests
{
    public class CleanerTests
    {
        /// <summary>The cleaner button opens the pane on a presentation that may be written (one not recommending read-only).</summary>
        [Fact]
        public void The_cleaner_action_opens_the_pane()
        {
            var panes = new Mock<ITaskPaneManagerService>();
            var services = Mock.Of<IPuServiceProvider>(s => s.GetService<IPptApplicationProvider>() == new PptSession().Provider && s.GetService<ITaskPaneManagerService>() == panes.Object);

            PptActions.ToggleCleanManagerPane(true, services);

            panes.Verify(p => p.ToggleTaskPaneVisibilityAsync(TaskPaneEnum.Cleaner, true));
        }

        /// <summary>
        /// The cleaner as the started add-in's services make it for the presentation, refreshing its
        /// double-words list as the pane does, finds the repeated word in the slide's text box and,
        /// only scanning, leaves the text as it is.
        /// </summary>
        [Fact]
        public void The_started_add_ins_cleaner_finds_double_words_without_changing_them()
        {
            var application = new PowerPointApplication();
            application.Active = application.PresentationList.AddPresentation("deck");
            var box = application.Active.SlideList.AddSlide(null).ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 300, 50);
            box.TextFrame.TextRange.Text = "Sales grew grew fast";
            IAddInExtension addIn = new ThisAddIn(new StartTests.HostItems(application));
            addIn.Initialize();
            addIn.CreateRibbonExtensibilityObject();
            var services = ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider;
            var cleaner = new PuPresentationCleaner(services, CleanerActions.None) { CurrentCleanElementType = CleanElementType.DoubleWords };

            services.GetService<ICleanerManager>().RunClean(cleaner, new PuPresentationCleaner(services, CleanerActions.None), null);

            Assert.Equal(1, cleaner.DoubleWords.Count);
            Assert.Equal("Sales grew grew fast", box.TextFrame.TextRange.Text);
        }

        /// <summary>
        /// The cleaner's multiple-spaces check counts each run of two or more spaces on the slide
        /// without touching the text; asked to fix all, it collapses every run to one space and
        /// counts each change.
        /// </summary>
        [Fact]
        public void The_cleaner_finds_multiple_spaces_and_fixes_them_all()
        {
            var slide = new PowerPointApplication().PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            var shape = slide.ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 300, 50);
            shape.TextFrame.TextRange.Text = "Sales  grew   fast. Costs fell.";
            var pptShape = new PptShape(shape, UndoService.NoUndo);
            var manager = new MultipleSpacesManager(Mock.Of<IPptApplicationProvider>(), Mock.Of<IPresentationHelper>());
            var services = Mock.Of<IPuServiceProvider>();

            var find = new PuPresentationCleaner(services, CleanerActions.None) { CurrentCleanElementType = CleanElementType.MultipleSpaces };
            manager.TryRemoveMultipleSpaces(find, new CleanElement(1, CleanElementType.MultipleSpaces), 1, pptShape);

            Assert.Equal(2, find.MultipleSpaces.Count);
            Assert.Equal("Sales  grew   fast. Costs fell.", shape.TextFrame.TextRange.Text);

            var fix = new PuPresentationCleaner(services, CleanerActions.FixAll) { CurrentCleanElementType = CleanElementType.MultipleSpaces };
            var changed = new CleanElement(1, CleanElementType.MultipleSpaces);
            manager.TryRemoveMultipleSpaces(fix, changed, 1, pptShape);

            Assert.Equal("Sales grew fast. Costs fell.", shape.TextFrame.TextRange.Text);
            Assert.Equal(2, changed.ElementsChanged);
        }

        /// <summary>
        /// The shape-effects check counts a shape with a shadow and a glow once; asked to fix
        /// all, it strips both and counts the shape once.
        /// </summary>
        [Fact]
        public void The_cleaner_finds_shape_effects_and_strips_them()
        {
            var slide = new PowerPointApplication().PresentationList.AddPresentation("Deck").SlideList.AddSlide(null);
            var shape = slide.ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 300, 50);
            shape.Shadow.Visible = MsoTriState.msoTrue;
            shape.Glow.Radius = 8;
            var pptShape = new PptShape(shape, UndoService.NoUndo);
            var manager = new ShapeEffectsManager(UndoService.NoUndo, Mock.Of<IPptApplicationProvider>(), Mock.Of<ISlideHelper>(), Mock.Of<IPresentationHelper>());
            var services = Mock.Of<IPuServiceProvider>();

            var find = new PuPresentationCleaner(services, CleanerActions.None) { CurrentCleanElementType = CleanElementType.ShapeEffects };
            manager.TryRemoveShapeEffects(find, new CleanElement(1, CleanElementType.ShapeEffects), 1, pptShape);

            Assert.Equal(1, find.ShapeEffects.Count);
            Assert.Equal(MsoTriState.msoTrue, shape.Shadow.Visible);

            var fix = new PuPresentationCleaner(services, CleanerActions.FixAll) { CurrentCleanElementType = CleanElementType.ShapeEffects };
            var changed = new CleanElement(1, CleanElementType.ShapeEffects);
            manager.TryRemoveShapeEffects(fix, changed, 1, pptShape);

            Assert.Equal(MsoTriState.msoFalse, shape.Shadow.Visible);
            Assert.Equal(0, shape.Glow.Radius);
            Assert.Equal(1, changed.ElementsChanged);
        }

        /// <summary>
        /// Asked to fix all, the document-properties check empties the listed properties and leaves
        /// the slides' comments, which are another check's to remove.
        /// </summary>
        [Fact]
        public void The_cleaner_removes_the_document_properties_and_keeps_the_comments()
        {
            var session = new PptSession();
            var deck = session.PowerPoint.Active = session.PowerPoint.PresentationList.Items[0];
            deck.BuiltInProperties.Add("Author", "Alice");
            session.Slide.CommentList.AddComment("Check the figures");
            var fix = new PuPresentationCleaner(Mock.Of<IPuServiceProvider>(), CleanerActions.FixAll) { CurrentCleanElementType = CleanElementType.DocumentProperties };

            new DocumentPropertiesManager(session.Provider).TryRemoveDocumentProperties(fix);

            Assert.Equal("", deck.BuiltInProperties["Author"].Value);
            Assert.Single(session.Slide.CommentList.Items);
        }

        /// <summary>
        /// Of two shapes with a shadow on the active slide, fixing the one the pane points at strips
        /// that one only; fixing all then strips the other.
        /// </summary>
        [Fact]
        public void The_cleaner_fixes_only_the_shape_effect_it_points_at()
        {
            var ppt = new PptSession();
            var first = ppt.Box(10, 20, 100, 50);
            var second = ppt.Box(200, 20, 100, 50);
            first.Shadow.Visible = second.Shadow.Visible = MsoTriState.msoTrue;
            var manager = new ShapeEffectsManager(UndoService.NoUndo, ppt.Provider, Mock.Of<ISlideHelper>(), Mock.Of<IPresentationHelper>());
            var services = Mock.Of<IPuServiceProvider>();

            var fixOne = new PuPresentationCleaner(services, CleanerActions.FixOne) { CurrentCleanElementType = CleanElementType.ShapeEffects, Count = 2, CurrentIndex = 1 };
            manager.TryRemoveShapeEffects(fixOne, new CleanElement(1, CleanElementType.ShapeEffects), 1, new PptShape(first, UndoService.NoUndo));
            manager.TryRemoveShapeEffects(fixOne, new CleanElement(1, CleanElementType.ShapeEffects), 1, new PptShape(second, UndoService.NoUndo));

            Assert.Equal(MsoTriState.msoTrue, first.Shadow.Visible);
            Assert.Equal(MsoTriState.msoFalse, second.Shadow.Visible);

            second.Shadow.Visible = MsoTriState.msoTrue;
            var fixAll = new PuPresentationCleaner(services, CleanerActions.FixAll) { CurrentCleanElementType = CleanElementType.ShapeEffects };
            manager.TryRemoveShapeEffects(fixAll, new CleanElement(1, CleanElementType.ShapeEffects), 1, new PptShape(first, UndoService.NoUndo));
            manager.TryRemoveShapeEffects(fixAll, new CleanElement(1, CleanElementType.ShapeEffects), 1, new PptShape(second, UndoService.NoUndo));

            Assert.Equal(MsoTriState.msoFalse, first.Shadow.Visible);
            Assert.Equal(MsoTriState.msoFalse, second.Shadow.Visible);
        }
    }
}
