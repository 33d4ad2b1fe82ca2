/*
 * Decides, for one shape during a presentation clean, whether its effects are only counted, shown
 * to the user or removed. TryRemoveShapeEffects passes through several guards and records the
 * shape in the per-slide counts through HasShapeEffects. It then either moves to the shape and
 * selects it, or saves an undo state and runs the removal action through the shared
 * ShapeActionManager.
 */
using SydaRel.Model.COM;
using SydaRel.Model.ShapeAction;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Clean.Cleaner.ShapeEffects
{
    internal class ShapeEffectsManager: IShapeEffectsManager
    {
        private readonly IOfficeUndoService _officeUndoService;
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly ISlideHelper _slideHelper;
        private readonly IPresentationHelper _presentationHelper;
        
        private readonly ShapeActionManager _shapeActionManager;

        public ShapeEffectsManager(IOfficeUndoService officeUndoService, IPptApplicationProvider pptApplicationProvider, ISlideHelper slideHelper, IPresentationHelper presentationHelper)
        {
            _officeUndoService = officeUndoService;
            _pptApplicationProvider = pptApplicationProvider;
            _slideHelper = slideHelper;
            _presentationHelper = presentationHelper;
            // It is built once and shared by the count pass and the remove pass, so both walk the
            // shape with the same settings.
            _shapeActionManager = new ShapeActionManager(false, false, false, true, false, true, true, true, false);
        }
        

        public void TryRemoveShapeEffects(PuPresentationCleaner presentationCleaner, CleanElement removeShapeEffectsElement, int slideIndex, PptShape pptShape)
        {
            if (!presentationCleaner.ShapeEffects.ForceSmoothClean)
                return;
            if(presentationCleaner.CurrentCleanElementType != CleanElementType.ShapeEffects && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
                return;

            // This count runs before the CleanerAction check, so a shape with effects is tallied
            // even when the action is None.
            if(!this.HasShapeEffects(presentationCleaner, slideIndex, pptShape))
                return;
            if(presentationCleaner.CleanerAction == CleanerActions.None)
                return;
            
            
            // For the single-target actions, TechnicalIndex must equal the running total; after
            // HasShapeEffects raised the count, only the targeted shape passes on.
            if(presentationCleaner.CleanerAction is CleanerActions.SetFocus or CleanerActions.FixOne or CleanerActions.Fix && presentationCleaner.TechnicalIndex != presentationCleaner.ShapeEffects.Count)
                return;
            
            // SetFocus only shows the shape; FixOne also only shows it when the shape sits on a
            // slide other than the active one, and the shape is left unchanged.
            if(presentationCleaner.CleanerAction == CleanerActions.SetFocus || (presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide.SlideIndex))
            {
                _presentationHelper.GoToSlide(slideIndex, false, false);
                _slideHelper.SelectAndDisplayShape(pptShape);
                
                return;
            }
            
            // The undo state is saved before the remove action touches the shape.
            _officeUndoService.SaveState();
            PuRemoveShapeEffectsShapeAction shapeAction = new PuRemoveShapeEffectsShapeAction();
            _shapeActionManager.GoThroughShape(pptShape, shapeAction);

            // This adds one per shape, not one per removed effect, and it depends on the remove
            // action raising its own count.
            if (shapeAction.HasShapeEffects)
                removeShapeEffectsElement.AddElementChanged(1);
        }
        /// <summary>
        /// Returns false without touching the slide counts when the count action finds nothing;
        /// otherwise it adds one to the slide's element, creating the element if it is missing.
        /// </summary>
        private bool HasShapeEffects(PuPresentationCleaner presentationCleaner, int slideIndex, PptShape pptShape)
        {
            PuCountShapeEffectsShapeAction shapeAction = new PuCountShapeEffectsShapeAction();
            _shapeActionManager.GoThroughShape(pptShape, shapeAction);

            if (!shapeAction.HasShapeEffects)
                return false;
            
            if(!presentationCleaner.ShapeEffects.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            slideCleanerElement.Count++;
            // The write-back is required so that a newly created element is stored in the
            // dictionary.
            presentationCleaner.ShapeEffects.SlideCleanerElements[slideIndex] = slideCleanerElement;
            return true;
        }
    }
}
