/*
 * Moves main-sequence animations one shape forward along the ordering, with the last shape's
 * animations ending on the first shape. After checking that some selected shape is animated and
 * saving an undo state, it records each shape's effects with their original 1-based indices. It
 * parks the last shape's animations on a temporary rectangle, copies animations backward down the
 * list with pickup and apply, then moves the parked set onto the first shape. A final pass moves
 * every recorded target to its source's original index.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Swap
{
    internal partial class ShapesSwapAnimation : IShapesSwap
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly INotificationManager _notificationManager;
        private readonly ISlideHelper _slideHelper;
        private readonly IOfficeUndoService _undoService;
        private readonly IPptApplication _pptApplication;
        /// <summary>
        /// Wrapper over the application's main sequence, indexed from 1; every effect lookup and
        /// index in this class refers to it.
        /// </summary>
        private readonly PptSequence _mainSequence;

        public ShapesSwapAnimation(IPptApplication pptApplication, IOfficeUndoService undoService,
            IOfficeColorManager colorManager, INotificationManager notificationManager, ISlideHelper slideHelper)
        {
            _pptApplication = pptApplication;
            _undoService = undoService;
            _colorManager = colorManager;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
            _mainSequence = new PptSequence(_pptApplication.MainSequence, _undoService, _colorManager);
        }

        public string FeatureUsageKeys => "PPT.SWAP_SHAPES.SWAP_ANIMATIONS";

        public void Swap(PptShapeRange shapeRangeWrapper, Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            if (!ValidateSelection(shapeRangeWrapper)) return;

            _undoService.SaveState();

            var orderedShapes = orderShape(shapeRangeWrapper);
            var effectsByShape = GetEffectsByShape(orderedShapes);
            var tempShape = BackupLastShapeAnimations(orderedShapes, effectsByShape);

            SwapAnimations(orderedShapes, effectsByShape);
            RestoreOrClearFirstShape(orderedShapes, effectsByShape, tempShape);

            // The temporary rectangle is removed before reordering, so the target moves work on a
            // sequence without it.
            tempShape?.Delete();
            ReorderEffects(effectsByShape);
        }

        private bool ValidateSelection(PptShapeRange shapeRangeWrapper)
        {
            PuCommon.Model.Contracts.PuContract.RequiresNotNull(PuCommon.Model.Contracts.PuContract.CheckParam(shapeRangeWrapper,
                nameof(shapeRangeWrapper)));

            // At least one selected shape must have an effect in the main sequence; otherwise an
            // error notification is shown and Swap stops before saving an undo state.
            if (shapeRangeWrapper.ShapeWithAnimationCount(_pptApplication.MainSequence) == 0)
            {
                _notificationManager.AddNotification(new Notification(
                        PuTranslations.Properties.Translations
                            .NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_AT_LEAST_ONE_SHAPE_WITH_AN_ANIMATION,
                        PuTranslations.Properties.Translations
                            .NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION_OF_AT_LEAST_ONE_SHAPE_WITH_AN_ANIMATION,
                        NotificationType
                            .Error), true);
                return false;
            }

            return true;
        }

        private Dictionary<int, List<AnimationSwapInfo>> GetEffectsByShape(IList<PptShape> orderedShapes)
        {
            // Every ordered shape gets a list, even an empty one, so later lookups by Id do not
            // miss. ToDictionary throws if two shapes share an Id, and effects on shapes outside
            // the selection are skipped.
            var effectsByShape = orderedShapes.ToDictionary(s => s.Id, _ => new List<AnimationSwapInfo>());
            for (int i = 1; i <= _mainSequence.Count; ++i)
            {
                var effect = _mainSequence[i];
                if (effect?.Shape != null && effectsByShape.TryGetValue(effect.Shape.Id, out var list))
                {
                    list.Add(new AnimationSwapInfo { SourceEffect = effect, IndexSourceEffect = i });
                }
            }

            return effectsByShape;
        }

        private PptShape BackupLastShapeAnimations(IList<PptShape> orderedShapes, Dictionary<int, List<AnimationSwapInfo>> effectsByShape)
        {
            var lastShape = orderedShapes[^1];
            // The rectangle is created even when the last shape has no effects; Swap deletes it in
            // either case.
            var tempShape = GetShapeWithoutAnimations();

            if (effectsByShape[lastShape.Id].Count > 0)
            {
                lastShape.PickupAnimation();
                tempShape.ApplyAnimation();
                // For now these targets point at the temporary shape; RestoreOrClearFirstShape
                // sets them again once the animations reach the first shape.
                UpdateTargetEffects(effectsByShape[lastShape.Id]);
            }

            return tempShape;
        }

        private void SwapAnimations(IList<PptShape> orderedShapes, Dictionary<int, List<AnimationSwapInfo>> effectsByShape)
        {
            // Runs from the end so each shape receives its predecessor's animations before passing
            // its own on. With A, B, C: C gets B's, B gets A's, and A later gets C's from the
            // rectangle.
            for (int i = orderedShapes.Count - 1; i >= 1; i--)
            {
                var currentShape = orderedShapes[i - 1];
                var targetShape = orderedShapes[i];

                if (effectsByShape[currentShape.Id].Count > 0)
                {
                    currentShape.PickupAnimation();
                    targetShape.ApplyAnimation();
                    UpdateTargetEffects(effectsByShape[currentShape.Id]);
                }
                else
                {
                    // When the predecessor has no effects, the target's originally recorded
                    // effects are deleted, so it ends up without them.
                    DeleteSourceEffects(effectsByShape, targetShape.Id);
                }
            }
        }

        private void RestoreOrClearFirstShape(IList<PptShape> orderedShapes, Dictionary<int, List<AnimationSwapInfo>> effectsByShape,
            PptShape tempShape)
        {
            int lastShapeId = orderedShapes[^1].Id;
            int firstShapeId = orderedShapes[0].Id;

            // Handles the last-to-first step, using the rectangle as the source because the last
            // shape has already received its predecessor's animations.
            if (effectsByShape[lastShapeId].Count > 0)
            {
                tempShape.PickupAnimation();
                orderedShapes[0].ApplyAnimation();
                UpdateTargetEffects(effectsByShape[lastShapeId]);
            }
            else
            {
                DeleteSourceEffects(effectsByShape, firstShapeId);
            }
        }

        /// <summary>
        /// Assumes the applied effects were appended to the end of the sequence in source order.
        /// Example: 7 effects after copying a 3-effect list gives 7 - 3 + 1 = 5, so the targets are
        /// effects 5, 6 and 7.
        /// </summary>
        private void UpdateTargetEffects(List<AnimationSwapInfo> effects)
        {
            int numberEffects = effects.Count;
            int indexNewEffect = _mainSequence.Count - numberEffects + 1;
            foreach (var effect in effects)
            {
                effect.TargetEffect = _mainSequence[indexNewEffect];
                indexNewEffect++;
            }
        }

        private static void DeleteSourceEffects(Dictionary<int, List<AnimationSwapInfo>> effectsByShape, int shapeId)
        {
            if (effectsByShape.TryGetValue(shapeId, out var effects))
            {
                foreach (var effect in effects)
                {
                    effect.SourceEffect.Delete();
                }
            }
        }

        private static void ReorderEffects(Dictionary<int, List<AnimationSwapInfo>> effectsByShape)
        {
            // Moving in ascending source index puts each target into the slot its source held.
            // Example: with A's sources at 1 and 3 and B's at 2, A's first target goes to 1, B's
            // to 2 and A's second to 3.
            foreach (AnimationSwapInfo animationSwapInfo in effectsByShape
                         .SelectMany(kvp => kvp.Value)
                         .OrderBy(dto => dto.IndexSourceEffect)
                         .ToList())
            {
                animationSwapInfo.TargetEffect.MoveTo(animationSwapInfo.IndexSourceEffect);
            }
        }

        private PptShape GetShapeWithoutAnimations()
        {
            var slide = new PptSlide(_pptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager);
            // A new 10 by 10 rectangle at the top-left of the active slide, used only to hold
            // animations for a moment.
            return _slideHelper.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, 0, 0, 10, 10);
        }
    }
}
