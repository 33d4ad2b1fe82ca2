/*
 * Runs PowerPoint shape commands on the active window's current selection: matching sizes,
 * stacking, nudging spacing, mirroring about the slide centre, merging and splitting text,
 * swapping, selecting similar shapes and toggling text autofit. Most commands first check the
 * selection through the slide helper. When too few or unsuitable shapes are selected, they post an
 * informational notification and stop. On success they record a feature-usage key. GetSortedShapes
 * is shared by the order-dependent commands: it makes names in the list distinct, then orders
 * shapes by position so that stacking, spacing and symmetry walk them from one edge. Swap commands
 * hand the selection to swap objects built per call, together with an ordering function from
 * GetShapesOrderFunc.
 */
using PuOfficeComWrapper.Ppt;
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.FeatureUsages;
using SydaRel.Model.ShapeAction;
using SydaRel.Model.Stack;
using SydaRel.Model.Select;
using SydaRel.Model.Spacing;
using SydaRel.Model.Swap;
using PuCommon.Model.Notifications;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.COM
{
  /// <summary>
  /// Holds no selection state of its own; every public command re-reads the selection from the
  /// application provider when it runs, so calls can come in any order.
  /// </summary>
  internal class ShapeHelper : IShapeHelper
  {
    /// <summary>
    /// Injected collaborators: notifications report rejected selections, and the undo service and
    /// colour manager are only passed on to the swap objects created below.
    /// </summary>
    private readonly INotificationManager _notificationManager;
    private readonly ISlideHelper _slideHelper;
    private readonly IOfficeUndoService _undoService;
    private readonly IOfficeColorManager _colorManager;
    /// <summary>
    /// Source of the PowerPoint application whose ActiveWindow2.Selection.ShapeRange every command
    /// reads and modifies.
    /// </summary>
    private readonly IPptApplicationProvider _pptApplicationProvider;

    public ShapeHelper(
      INotificationManager notificationManager,
      ISlideHelper slideHelper,
      IOfficeUndoService undoService,
      IOfficeColorManager colorManager,
      IPptApplicationProvider pptApplicationProvider)
    {
      _notificationManager = notificationManager;
      _slideHelper = slideHelper;
      _undoService = undoService;
      _colorManager = colorManager;
      _pptApplicationProvider = pptApplicationProvider;
    }

    /// <summary>
    /// Runs the height pass and then the width pass, both with the aspect lock temporarily lifted.
    /// Otherwise changing the height of a locked shape would rescale its width, and the width pass
    /// would then undo the height match.
    /// </summary>
    public void SetSameSize()
    {
      SetSameHeight(true);
      SetSameWidth(true);
    }

    /// <summary>
    /// The first shape in the selection (index 1 of the one-based range) is the reference; every
    /// other selected shape is given the reference's visible height.
    /// </summary>
    public void SetSameHeight(bool ignoreLockAspectRatio = false)
    {
      if (!_slideHelper.HasShapeSelection())
        return;
      var shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      if (shapeRangeWrapper.Count < 2)
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
          Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
          NotificationType.Information, 7));
        return;
      }

      // Selection order decides the reference, not position on the slide; the loop starts at 2 so
      // the reference itself is never changed.
      PptShape toShape = shapeRangeWrapper[1];
      var updated = 0;
      for (var index = 2; index <= shapeRangeWrapper.Count; index++)
      {
        PptShape shape = shapeRangeWrapper[index];

        // Used only as a flag: it stays null unless the lock was lifted, so the finally block
        // restores the captured value only for shapes this loop changed.
        bool? revertLockRatio = null;
        MsoTriState lockRatio = shape.LockAspectRatio;
        try
        {
          // With ignoreLockAspectRatio false, a locked shape keeps its lock, and resizing it may
          // also change its other dimension.
          if (ignoreLockAspectRatio && shape.IsLocked())
          {
            shape.LockAspectRatio = MsoTriState.msoFalse;
            revertLockRatio = true;
          }

          // A shape turned a quarter turn shows its Width vertically. Example: a reference 100
          // wide and 40 high at rotation 90 looks 100 high, so newHeight becomes 100. EqualsTo is
          // called with a .001 margin.
          var newHeight = toShape.Height;
          if (toShape.Rotation.EqualsTo(90, .001F) || toShape.Rotation.EqualsTo(270, .001F))
            newHeight = toShape.Width;

          // The same swap applies to the target: if it is rotated 90 or 270, its Width is what
          // appears as height, so Width is set instead.
          if (shape.Rotation.EqualsTo(90, .001F) || shape.Rotation.EqualsTo(270, .001F))
            shape.Width = newHeight;
          else
            shape.Height = newHeight;

          // Counts only the shapes whose resize finished. An exception skips the increment, and
          // the finally block still restores the lock.
          updated++;
        }
        finally
        {
          if (revertLockRatio != null)
            shape.LockAspectRatio = lockRatio;
        }
      }

      // The same usage key is shared by height, width and same-size, so SetSameSize records two
      // updates.
      FeatureUsageHelper.Update("PPT.SET_SAME_HEIGHT_WIDTH_SIZE.SET", updated);
    }

    /// <summary>
    /// Mirror of SetSameHeight: the first selected shape is the reference, and every other shape
    /// gets its visible width.
    /// </summary>
    public void SetSameWidth(bool ignoreLockAspectRatio = false)
    {
      if (!_slideHelper.HasShapeSelection())
        return;
      var shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      if (shapeRangeWrapper.Count < 2)
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
          Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
          NotificationType.Information, 7));
        return;
      }

      PptShape toShape = shapeRangeWrapper[1];
      int updated = 0;
      for (int index = 2; index <= shapeRangeWrapper.Count; index++)
      {
        PptShape shape = shapeRangeWrapper[index];

        bool? revertLockRatio = null;
        MsoTriState lockRatio = shape.LockAspectRatio;
        try
        {
          if (ignoreLockAspectRatio && shape.IsLocked())
          {
            shape.LockAspectRatio = MsoTriState.msoFalse;
            revertLockRatio = true;
          }

          // Example: a reference 100 wide and 40 high at rotation 270 looks 40 wide, so newWidth
          // is 40. A target also at 90 or 270 gets that value as its Height.
          var newWidth = toShape.Width;
          if (toShape.Rotation.EqualsTo(90, .001F) || toShape.Rotation.EqualsTo(270, .001F))
            newWidth = toShape.Height;

          if (shape.Rotation.EqualsTo(90, .001F) || shape.Rotation.EqualsTo(270, .001F))
            shape.Height = newWidth;
          else
            shape.Width = newWidth;

          updated++;
        }
        finally
        {
          if (revertLockRatio != null)
            shape.LockAspectRatio = lockRatio;
        }
      }

      FeatureUsageHelper.Update("PPT.SET_SAME_HEIGHT_WIDTH_SIZE.SET", updated);
    }

    /// <summary>
    /// Moves shapes so each one butts against the previous one in sorted order. The first shape of
    /// the sorted list stays put and acts as the anchor.
    /// </summary>
    public void Stack(StackType stackType)
    {
      if (!_slideHelper.HasShapeSelection())
        return;
      // The order comes from GetSortedShapes: for Top, shapes are taken top to bottom, and each
      // shape is placed below the one before it.
      List<PptShape> list = GetSortedShapes(stackType);
      if (list.Count < 2)
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
          Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
          NotificationType.Information, 7));
      }
      else
      {
        // This must run in sequence because each step reads the previous shape's position, which
        // the step before may already have changed.
        for (int index = 1; index < list.Count; ++index)
          ChangeShapeStack(list[index - 1], list[index], stackType);
        FeatureUsageHelper.Update("PPT.STACK_SHAPES.APPLY");
      }
    }

    /// <summary>
    /// Joins the text of the selected text shapes into the first selected shape and removes the
    /// other text shapes.
    /// </summary>
    public void MergeShapes()
    {
      if (!_slideHelper.HasShapeSelection())
        return;
      // Shapes are ordered by Top, then Left, so the merged text reads from the top of the slide
      // down whatever order they were selected in.
      List<PptShape> sortedShapesList = GetSortedShapes(StackType.Top);
      int count = 0;
      foreach (PptShape shape in sortedShapesList)
      {
        if (shape.HasText())
          ++count;
      }
      if (count < 2)
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES_WITH_TEXT,
          Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES_WITH_TEXT,
          NotificationType.Information, 7));
      }
      else
      {
        var selectedShapes = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
        // The receiving shape is the first in selection order, not the first in the sorted list,
        // so it must have text of its own.
        if (!selectedShapes[1].HasText())
        {
          _notificationManager.AddNotification(new Notification(
            Translations.NOTIFICATION_TEXT_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT,
            Translations.NOTIFICATION_TITLE_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT,
            NotificationType.Information, 7));
        }
        else
        {
          var mergedText = string.Empty;
          // A newline goes after each text shape's text unless that shape is the last entry in the
          // sorted list; shapes without text add nothing.
          for (int index = 1; index <= sortedShapesList.Count; ++index)
          {
            PptShape pptShape = sortedShapesList[index - 1];
            if (pptShape.HasText())
            {
              mergedText += pptShape.TextFrameText;
              if (index < sortedShapesList.Count)
                mergedText += Environment.NewLine;
            }
          }
          // Deletion walks the live selection from index 2 and removes only shapes that have text.
          // Non-text shapes stay on the slide.
          for (int index = 2; index <= sortedShapesList.Count; ++index)
          {
            if (selectedShapes[index].HasText())
              selectedShapes[index].Delete();
          }
          selectedShapes[1].TextFrameText = mergedText;
          // Lets the receiving shape grow to fit the combined lines.
          selectedShapes[1].AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
          FeatureUsageHelper.Update("PPT.MERGE_UNMERGE_SHAPES.MERGE_UNMERGE");
        }
      }
    }

    /// <summary>
    /// Splits the first selected shape into one new shape per non-blank paragraph, stacked downward
    /// from the original position, then deletes the original.
    /// </summary>
    public void UnMergeShapes()
    {
      if (!_slideHelper.HasShapeOrTextSelection())
        return;
      var shapeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange[1];
      if (!shapeWrapper.HasText())
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT,
          Translations.NOTIFICATION_TITLE_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT,
          NotificationType.Information, 7));
      }
      else if (shapeWrapper.IsTitle())
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_THIS_FEATURE_CANNOT_BE_EXECUTED_ON_TITLE_PLACEHOLDERS, 
          Translations.NOTIFICATION_TITLE_THIS_FEATURE_CANNOT_BE_EXECUTED_ON_TITLE_PLACEHOLDERS,
          NotificationType.Information, 7));
      }
      else if (shapeWrapper.Paragraphs().Count < 2)
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_A_SHAPE_WITH_AT_LEAST_TWO_PARAGRAPHS,
          Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_A_SHAPE_WITH_AT_LEAST_TWO_PARAGRAPHS,
          NotificationType.Information, 7));
      }
      else
      {
        if (shapeWrapper.HasText())
        {
          // The original position is captured before any change; every copy starts at this Left,
          // and the first copy also starts at this Top.
          var left = shapeWrapper.Left;
          var top = shapeWrapper.Top;
          // Set on the original before duplicating, so each copy carries it and resizes to its own
          // single paragraph; the Height read below then reflects that fitted size.
          shapeWrapper.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
          var paragraphCount = shapeWrapper.Paragraphs().Count;
          List<string> paragraphsTextList = new List<string>();
          // Paragraph texts are collected last to first, and the next loop walks the list
          // backwards, so the copies come out in the original paragraph order.
          for (var index = paragraphCount; index >= 1; index--)
          {
            var text = shapeWrapper.Paragraphs(index).Text;
            paragraphsTextList.Add(text);
          }
          for (var index = paragraphsTextList.Count - 1; index >= 0; index--)
          {
            var paragraphText = paragraphsTextList[index];
            // Paragraph texts can carry a trailing carriage return; it is stripped both for the
            // blank test and for the text written into the copy, so empty lines create no shape.
            if (!string.IsNullOrWhiteSpace(paragraphText.Replace("\r", string.Empty)))
            {
              // The duplicate is selected, and the code then treats the last item of the current
              // selection as that new copy.
              shapeWrapper.Duplicate().Select();
              var lastSelectionIndex = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Count;
              _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange[lastSelectionIndex].TextFrameText = paragraphText.Replace("\r", string.Empty);
              _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange[lastSelectionIndex].Left = left;
              _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange[lastSelectionIndex].Top = top;
              // The next copy starts 10 points below this one. Example: a copy at Top 50 with
              // Height 30 puts the next at 90.
              top = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange[lastSelectionIndex].Top + _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange[lastSelectionIndex].Height + 10;
            }
          }
          // The original shape is removed only after every copy exists, because each copy is
          // duplicated from it.
          shapeWrapper.Delete();
        }
        FeatureUsageHelper.Update("PPT.MERGE_UNMERGE_SHAPES.MERGE_UNMERGE");
      }
    }

    /// <summary>
    /// Pushes shapes apart or pulls them together around the middle of the sorted selection, by 5
    /// points per step of distance from the middle.
    /// </summary>
    public void Spacing(SpacingType spacingType)
    {
      if (!_slideHelper.HasShapeSelection())
        return;
      // Horizontal spacing sorts left to right; vertical spacing sorts top to bottom.
      var stackType = spacingType == SpacingType.IncreaseHorizontal || spacingType == SpacingType.DecreaseHorizontal ? StackType.Left : StackType.Top;
      var shapeList = GetSortedShapes(stackType);
      if (shapeList.Count < 2)
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
          Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES,
          NotificationType.Information, 7));
        return;
      }

      // For an even count, a null placeholder is inserted as the centre, so the two middle shapes
      // are also moved apart. Example: four shapes become [a,b,null,c,d]; the reference is 3, and
      // the offsets are -10, -5, +5 and +10.
      if (shapeList.Count % 2 == 0)
        shapeList.Insert(shapeList.Count / 2, null);

      // For an odd count no placeholder is added. Example: three shapes give reference 2 and
      // offsets -5, 0 and +5, so the middle shape does not move.
      var referenceShapePosition = (shapeList.Count / 2) + 1;
      for (var index = 0; index < shapeList.Count; index++)
      {
        if (shapeList[index] != null)
          ChangeSpacing(shapeList[index], spacingType, referenceShapePosition, index + 1);
      }

      FeatureUsageHelper.Update("PPT.SPACING_VERTICAL_HORIZONTAL.INCREASE_DECREASE");
    }

    /// <summary>
    /// Builds a select action for the chosen criterion from the current selection, runs it over
    /// every shape on the slide, and reports how many shapes it selected.
    /// </summary>
    public void SelectSameTool(SelectToolType selectToolType, PptShapeRange selectedShapes, IPptSlide slide)
    {
      var selectAction = SelectActionFactory.CreateSelectAction(selectToolType, selectedShapes);
      // All nine flags are passed as false.
      var actionManager = new ShapeActionManager(false, false, false, false, false, false, false, false, false);
      actionManager.GoThroughAllShapes(slide, selectAction);

      FeatureUsageHelper.Update("PPT.SELECT_SIMILAR_SHAPES.SELECT",
        selectAction.SelectedShapesCount);
    }

    public void HorizontalSymmetry()
    {
      // Usage is recorded only when the mirror actually ran, meaning the selection check passed.
      if (!DoHorizontalSymmetry())
        return;

      FeatureUsageHelper.Update("PPT.SYMMETRY_VERTICAL_HORIZONTAL.APPLY");
    }

    public void VerticalSymmetry()
    {
      if (!DoVerticalSymmetry())
        return;

      FeatureUsageHelper.Update("PPT.SYMMETRY_VERTICAL_HORIZONTAL.APPLY");
    }

    /// <summary>
    /// Applies both mirrors, left/right and then top/bottom. Unlike the public symmetry commands,
    /// it records no feature usage.
    /// </summary>
    public void CenterSelectedShape()
    {
      DoVerticalSymmetry();
      DoHorizontalSymmetry();
    }

    /// <summary>
    /// Moves only the first selected shape; other selected shapes keep their positions.
    /// </summary>
    public void SetPositionOfSelectedShape(float left, float top)
    {
      if (!_slideHelper.HasShapeSelection())
        return;
      PptShapeRange shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      shapeRangeWrapper[1].Left = left;
      shapeRangeWrapper[1].Top = top;
    }

    public void SwapAnimations(SwapType swapType = SwapType.LeftToRight)
    {
      if (!_slideHelper.HasShapeSelection())
        return;
      var pptApplication = _pptApplicationProvider.PptApplication;
      var shapeRangeWrapper = pptApplication.ActiveWindow2.Selection.ShapeRange;
      // Built before the count check, so it is constructed even when the notification path is
      // taken.
      ShapesSwapAnimation shapesSwapAnimation = new ShapesSwapAnimation(pptApplication, _undoService, _colorManager, _notificationManager, _slideHelper);
      if (shapeRangeWrapper.Count < 2)
      {
        _notificationManager.AddNotification(new Notification(
          string.Format(Translations.NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_AT_LEAST_TWO,
            shapeRangeWrapper.Count.ToString()),
          Translations.NOTIFICATION_TITLE_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_AT_LEAST_TWO,
          NotificationType.Information, 7));
      }
      else
      {
        // The ordering function decides how the swap pairs the shapes. The usage keys are read
        // from the swap object after it runs.
        shapesSwapAnimation.Swap(shapeRangeWrapper, GetShapesOrderFunc(swapType));
        FeatureUsageHelper.Update(shapesSwapAnimation.FeatureUsageKeys);
      }
    }

    public void SwapShapes(SwapShapesPositionsType swapShapesPositionsType, SwapType swapType = SwapType.LeftToRight)
    {
      if (!_slideHelper.HasShapeSelection())
        return;
      var selectedShapes = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      // Created before the count check. An unknown positions type therefore throws
      // ArgumentOutOfRangeException even when fewer than two shapes are selected.
      var shapesSwap = CreateShapesSwap(swapShapesPositionsType);
      if (selectedShapes.Count < 2)
      {
        _notificationManager.AddNotification(new Notification(
          string.Format(Translations.NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_AT_LEAST_TWO,
            selectedShapes.Count.ToString()),
          Translations.NOTIFICATION_TITLE_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_AT_LEAST_TWO,
          NotificationType.Information, 7));
      }
      else
      {
        shapesSwap.Swap(selectedShapes, GetShapesOrderFunc(swapType));
        FeatureUsageHelper.Update(shapesSwap.FeatureUsageKeys);
      }
    }

    /// <summary>
    /// Toggles shape-to-fit-text for the whole selection, based on the first shape's state, so
    /// mixed selections all end up with the same setting.
    /// </summary>
    public void FitShapeToText()
    {
      if (!_slideHelper.HasShapeOrTextSelection())
        return;

      PptShapeRange shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      if (!shapeRangeWrapper[1].HasText())
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
          Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
          NotificationType.Information, 7));
        return;
      }

      var autoSize = shapeRangeWrapper[1].AutoSize;

      for (int index = 1; index <= shapeRangeWrapper.Count; index++)
      {
        // If the first shape has no autosize, every shape gets shape-to-fit-text. Any other
        // autosize mode on the first shape switches every shape to none.
        shapeRangeWrapper[index].AutoSize = autoSize == MsoAutoSize.msoAutoSizeNone
          ? MsoAutoSize.msoAutoSizeShapeToFitText
          : MsoAutoSize.msoAutoSizeNone;
      }

      FeatureUsageHelper.Update("PPT.TEXT_AND_SHAPES.CHANGE",
        shapeRangeWrapper.Count);
    }

    /// <summary>
    /// Reports the state FitShapeToText reads: true when the first selected shape has text and some
    /// autosize mode other than none.
    /// </summary>
    public bool IsFitShapeToText()
    {
      if (!_slideHelper.HasShapeOrTextSelection(false))
        return false;

      PptShapeRange shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      if (!shapeRangeWrapper[1].HasText())
        return false;

      return shapeRangeWrapper[1].AutoSize != MsoAutoSize.msoAutoSizeNone;
    }

    /// <summary>
    /// Toggles word wrap for every selected shape, using the first shape's value to decide the
    /// direction.
    /// </summary>
    public void FitTextToShape()
    {
      if (!_slideHelper.HasShapeOrTextSelection())
        return;

      PptShapeRange shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      if (!shapeRangeWrapper[1].HasText())
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
          Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
          NotificationType.Information, 7));
        return;
      }

      var wordWrap = shapeRangeWrapper[1].WordWrap;

      for (int index = 1; index <= shapeRangeWrapper.Count; index++)
      {
        // If the first shape's WordWrap is msoTrue, all shapes get msoFalse; any other value,
        // including mixed, gives msoTrue.
        shapeRangeWrapper[index].WordWrap = wordWrap == MsoTriState.msoTrue ? MsoTriState.msoFalse : MsoTriState.msoTrue;
      }

      FeatureUsageHelper.Update("PPT.TEXT_AND_SHAPES.CHANGE",
        shapeRangeWrapper.Count);
    }

    /// <summary>
    /// Returns false when there is no qualifying selection or the first selected shape has no text.
    /// </summary>
    public bool IsFitTextToShape()
    {
      if (!_slideHelper.HasShapeOrTextSelection(false))
        return false;

      PptShapeRange shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      if (!shapeRangeWrapper[1].HasText())
        return false;

      return shapeRangeWrapper[1].WordWrap != MsoTriState.msoTrue;
    }

    /// <summary>
    /// Toggles shrink-text-on-overflow for the whole selection, based on whether the first shape
    /// already uses msoAutoSizeTextToFitShape.
    /// </summary>
    public void ShrinkTextOnOverflow()
    {
      if (!_slideHelper.HasShapeOrTextSelection())
        return;

      PptShapeRange shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      if (!shapeRangeWrapper[1].HasText())
      {
        _notificationManager.AddNotification(new Notification(
          Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
          Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
          NotificationType.Information, 7));
        return;
      }

      var autoSizeCurrentValue = shapeRangeWrapper[1].AutoSize == MsoAutoSize.msoAutoSizeTextToFitShape;

      for (int index = 1; index <= shapeRangeWrapper.Count; index++)
      {
        // Turning it off sets AutoSize to none rather than restoring any earlier mode such as
        // shape-to-fit-text.
        shapeRangeWrapper[index].AutoSize = autoSizeCurrentValue
          ? MsoAutoSize.msoAutoSizeNone
          : MsoAutoSize.msoAutoSizeTextToFitShape;
      }

      FeatureUsageHelper.Update("PPT.TEXT_AND_SHAPES.CHANGE",
        shapeRangeWrapper.Count);
    }

    /// <summary>
    /// Returns false when there is no qualifying selection or the first selected shape has no text.
    /// </summary>
    public bool IsShrinkTextOnOverflow()
    {
      if (!_slideHelper.HasShapeOrTextSelection(false))
        return false;

      PptShapeRange shapeRangeWrapper = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      if (!shapeRangeWrapper[1].HasText())
        return false;

      return shapeRangeWrapper[1].AutoSize != MsoAutoSize.msoAutoSizeTextToFitShape;
    }

    /// <summary>
    /// Collects the selected shapes into a list, giving any shape whose name repeats an earlier one
    /// a numbered suffix, then sorts the list by position.
    /// </summary>
    public List<PptShape> GetSortedShapes(StackType stackType)
    {
      var shapeRange = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
      var shapes = new List<PptShape>();
      for (int index = 1; index <= shapeRange.Count; index++)
      {
        var shape = shapeRange[index];
        var repetitionNumber = 0;
        var currentShapeName = shape.Name;
        // The loop retries until the name is free in the list. Example: with "Box" and "Box - 1"
        // already listed, a third "Box" becomes "Box - 2". Only shapes added earlier are checked.
        while (shapes.Any(s => s.Name == shape.Name))
        {
          repetitionNumber++;
          shape.Name = $"{currentShapeName} - {repetitionNumber}";
        }

        shapes.Add(shape);
      }

      return SortShapes(stackType, shapes);
    }

    /// <summary>
    /// Returns the first shape whose tag under the key equals the value exactly, or null when none
    /// matches. The other overloads apply the same search to other collection types.
    /// </summary>
    public Shape GetShape(Shapes shapes, string shapeTagKey, string shapeTagValue)
    {
      foreach (Shape shape in shapes)
      {
        if (shape.Tags[shapeTagKey] == shapeTagValue)
          return shape;
      }

      return null;
    }

    public PptShape GetShape(IPptShapeCollection shapes, string shapeTagKey, string shapeTagValue)
    {
      foreach (PptShape shape in shapes)
      {
        if (shape.Tags[shapeTagKey] == shapeTagValue)
          return shape;
      }

      return null;
    }

    public Shape GetShape(GroupShapes shapes, string shapeTagKey, string shapeTagValue)
    {
      foreach (Shape shape in shapes)
      {
        if (shape.Tags[shapeTagKey] == shapeTagValue)
          return shape;
      }

      return null;
    }

    /// <summary>
    /// Places a shape against its already placed predecessor. For Left, the shape starts at the
    /// previous shape's Left plus Width, corrected by both shapes' GetRotateDelta values; Right,
    /// Top and Bottom follow the same idea toward their own edge.
    /// </summary>
    private void ChangeShapeStack(PptShape previousShape, PptShape shape, StackType stackType)
    {
      switch (stackType)
      {
        case StackType.Left:
          shape.Left = previousShape.Left + previousShape.Width - shape.GetRotateDelta() - previousShape.GetRotateDelta();
          break;
        case StackType.Right:
          shape.Left = previousShape.Left - shape.Width + shape.GetRotateDelta() + previousShape.GetRotateDelta();
          break;
        case StackType.Top:
          shape.Top = previousShape.Top + previousShape.Height + shape.GetRotateDelta() + previousShape.GetRotateDelta();
          break;
        case StackType.Bottom:
          shape.Top = previousShape.Top - shape.Height - shape.GetRotateDelta() - previousShape.GetRotateDelta();
          break;
      }
    }

    /// <summary>
    /// Offsets are linear in distance from the reference: 5 times (position minus reference).
    /// Shapes before the reference get negative offsets when spacing increases and positive ones
    /// when it decreases.
    /// </summary>
    private void ChangeSpacing(PptShape shape, SpacingType spacingType, int referenceShapePosition, int shapePosition)
    {
      switch (spacingType)
      {
        case SpacingType.IncreaseHorizontal:
          shape.Left = shape.Left + (5 * (shapePosition - referenceShapePosition));
          break;
        case SpacingType.DecreaseHorizontal:
          shape.Left = shape.Left - (5 * (shapePosition - referenceShapePosition));
          break;
        case SpacingType.IncreaseVertical:
          shape.Top = shape.Top + (5 * (shapePosition - referenceShapePosition));
          break;
        case SpacingType.DecreaseVertical:
          shape.Top = shape.Top - (5 * (shapePosition - referenceShapePosition));
          break;
      }
    }

    /// <summary>
    /// Mirrors the shapes in the lower half of the top-to-bottom order about the slide's horizontal
    /// midline, using their counterparts in the upper half. For an odd count, the middle shape is
    /// centred first.
    /// </summary>
    private bool DoHorizontalSymmetry()
    {
      if (!_slideHelper.HasShapeOrTextSelection())
        return false;

      List<PptShape> shapes = GetSortedShapes(StackType.Top);

      int shapeMiddleIndex = 0;

      // Parity comes from the live selection count, which equals the sorted list length because
      // GetSortedShapes adds every selected shape.
      if (_pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Count % 2 == 1)
      {
        // A one-based middle position. Example: 5 shapes give 3, the list entry at index 2, and
        // the loop below then starts at index 3, past that middle shape.
        shapeMiddleIndex = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Count / 2 + 1;

        SetCentralShapeTop(_pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange, shapes, shapeMiddleIndex);
      }
      else
      {
        shapeMiddleIndex = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Count / 2;
      }

      // Each later shape is placed so its distance from the slide bottom matches its partner's
      // distance from the top. Example: with 4 shapes, index 2 mirrors index 1 and index 3 mirrors
      // index 0.
      for (int index = shapeMiddleIndex; index < shapes.Count; index++)
      {
        var upperShape = shapes[index];
        var lowerShape = shapes[shapes.Count - index - 1];

        upperShape.Top = _pptApplicationProvider.PptApplication.ActivePresentation.SlideHeight + upperShape.GetRotateDelta() - (lowerShape.Top + lowerShape.GetRotateDelta()) - lowerShape.Height;
      }

      // With three or more shapes, Distribute is then run on the live selection, so gaps between
      // the outer and inner shapes follow its vertical spacing instead of the mirrored positions
      // alone.
      if (shapes.Count > 2)
        _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Distribute(MsoDistributeCmd.msoDistributeVertically, MsoTriState.msoFalse);

      return true;
    }

    /// <summary>
    /// Finds the middle sorted shape in the live selection by Id and centres it vertically.
    /// Example: slide height 540 and shape height 100 give Top 220, plus its GetRotateDelta.
    /// </summary>
    private void SetCentralShapeTop(PptShapeRange shapeRange, List<PptShape> sortedShapes, int shapeCentralIndex)
    {
      var centralPointY = _pptApplicationProvider.PptApplication.ActivePresentation.SlideHeight / 2;

      for (var index = 1; index <= shapeRange.Count; index++)
      {
        if (shapeRange[index].Id != sortedShapes[shapeCentralIndex - 1].Id) continue;

        var centralShape = shapeRange[index];
        centralShape.Top = centralPointY - centralShape.Height / 2F + centralShape.GetRotateDelta();
        break;
      }
    }

    /// <summary>
    /// The same scheme as DoHorizontalSymmetry along the slide width: shapes are sorted left to
    /// right, and the right half is mirrored from the left half.
    /// </summary>
    private bool DoVerticalSymmetry()
    {
      if (!_slideHelper.HasShapeOrTextSelection())
        return false;

      List<PptShape> shapes = GetSortedShapes(StackType.Left);

      int shapeMiddleIndex = 0;

      if (_pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Count % 2 == 1)
      {
        shapeMiddleIndex = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Count / 2 + 1;

        SetCentralShapeLeft(_pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange, shapes, shapeMiddleIndex);
      }
      else
      {
        shapeMiddleIndex = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Count / 2;
      }

      for (int index = shapeMiddleIndex; index < shapes.Count; index++)
      {
        var leftShape = shapes[index];
        var rightShape = shapes[shapes.Count - index - 1];

        // The new Left makes the shape's gap to the right slide edge equal its partner's gap to
        // the left edge, with both GetRotateDelta values applied.
        leftShape.Left = _pptApplicationProvider.PptApplication.ActivePresentation.SlideWidth - leftShape.GetRotateDelta() - (rightShape.Left - rightShape.GetRotateDelta()) - rightShape.Width;
      }

      if (shapes.Count > 2)
        _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange.Distribute(MsoDistributeCmd.msoDistributeHorizontally, MsoTriState.msoFalse);

      return true;
    }

    /// <summary>
    /// Centres the middle sorted shape horizontally. Example: slide width 960 and shape width 200
    /// give Left 380, minus its GetRotateDelta.
    /// </summary>
    private void SetCentralShapeLeft(PptShapeRange shapeRange, List<PptShape> sortedShapes, int shapeCentralIndex)
    {
      var centralPointX = _pptApplicationProvider.PptApplication.ActivePresentation.SlideWidth / 2;

      for (var index = 1; index <= shapeRange.Count; index++)
      {
        if (shapeRange[index].Id != sortedShapes[shapeCentralIndex - 1].Id) continue;

        var centralShape = shapeRange[index];
        centralShape.Left = centralPointX - centralShape.Width / 2 - centralShape.GetRotateDelta();
        break;
      }
    }

    /// <summary>
    /// Returns the ordering the swap objects use for the selection: left to right with Top breaking
    /// ties, the exact reverse of that, or the selection's own order for any other value.
    /// </summary>
    private Func<PptShapeRange, IList<PptShape>> GetShapesOrderFunc(SwapType swapType)
    {
      Func<PptShapeRange, IList<PptShape>> shapesOrderFunc;
      switch (swapType)
      {
        case SwapType.LeftToRight:
          shapesOrderFunc = shapeRangeWrapper => shapeRangeWrapper.OrderBy(pptShape => pptShape.Left).ThenBy(pptShape => pptShape.Top).ToList();
          break;
        case SwapType.RightToLeft:
          shapesOrderFunc = shapeRangeWrapper => shapeRangeWrapper.OrderByDescending(pptShape => pptShape.Left).ThenByDescending(pptShape => pptShape.Top).ToList();
          break;
        default:
          shapesOrderFunc = x => x.ToList();
          break;
      }

      return shapesOrderFunc;
    }

    /// <summary>
    /// Maps each positions type to its swap strategy. Only the text-based strategies also receive
    /// the colour manager and notification manager.
    /// </summary>
    private IShapesSwap CreateShapesSwap(SwapShapesPositionsType swapShapesPositionsType)
    {
      IShapesSwap shapesSwap;
      switch (swapShapesPositionsType)
      {
        case SwapShapesPositionsType.TopLeftAnchor:
          shapesSwap = new ShapesSwapByTopLeftAnchor(_undoService);
          break;
        case SwapShapesPositionsType.TopRightAnchor:
          shapesSwap = new ShapesSwapByTopRightAnchor(_undoService);
          break;
        case SwapShapesPositionsType.TopCenterAnchor:
          shapesSwap = new ShapesSwapByTopCenterAnchor(_undoService);
          break;
        case SwapShapesPositionsType.MiddleCenterAnchor:
          shapesSwap = new ShapesSwapByMiddleCenterAnchor(_undoService);
          break;
        case SwapShapesPositionsType.FormattedText:
          shapesSwap = new ShapesSwapFormattedText(_undoService, _colorManager, _notificationManager);
          break;
        case SwapShapesPositionsType.TextOnly:
          shapesSwap = new ShapesSwapTextOnly(_undoService, _colorManager, _notificationManager);
          break;
        default:
          throw new ArgumentOutOfRangeException(nameof(swapShapesPositionsType), swapShapesPositionsType, null);
      }

      return shapesSwap;
    }

    /// <summary>
    /// Sorts by the primary coordinate, with the other coordinate breaking ties. Right and Bottom
    /// reverse the ascending result, so ties end up with the larger secondary coordinate first.
    /// </summary>
    private List<PptShape> SortShapes(StackType stackType, List<PptShape> shapes)
    {
      List<PptShape> list;
      switch (stackType)
      {
        case StackType.Left:
          list = shapes.OrderBy(shape => shape.Left).ThenBy(shape => shape.Top).ToList();
          break;
        case StackType.Right:
          list = shapes.OrderBy(shape => shape.Left).ThenBy(shape => shape.Top).Reverse().ToList();
          break;
        case StackType.Top:
          list = shapes.OrderBy(shape => shape.Top).ThenBy(shape => shape.Left).ToList();
          break;
        case StackType.Bottom:
          list = shapes.OrderBy(shape => shape.Top).ThenBy(shape => shape.Left).Reverse().ToList();
          break;
        default:
          // An unrecognised stack type returns the same list instance, still in selection order.
          list = shapes;
          break;
      }

      return list;
    }
  }
}
