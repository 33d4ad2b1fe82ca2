/*
 * Turns the current PowerPoint selection into a list of keyed text ranges for rewording.
 * GetSelectionType classifies the selection, and GetPptTextRanges uses that class to take either
 * the highlighted text of one shape or the full text of every selected shape, walking into groups.
 * Each input is keyed by its shape's Id as a string, and GetShapeById finds a shape by Id among
 * the selected shapes, also inside groups. A selection that yields nothing usable raises an
 * information notification and returns null or an empty list.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System.ComponentModel;
using System.Windows.Automation;
using SydaRel.Model.COM;
using SydaRel.Model.Languages;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System.Collections.Generic;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.SmartRewording;

internal class SmartRewordingSelector : ISmartRewordingSelector
{
    private readonly INotificationManager _notificationManager;
    private readonly IPptApplicationProvider _pptApplicationProvider;
    private readonly ISlideHelper _slideHelper;
    private readonly IOfficeUndoService _undoService;

    public SmartRewordingSelector(INotificationManager notificationManager, IPptApplicationProvider pptApplicationProvider, ISlideHelper slideHelper, IOfficeUndoService undoService)
    {
        _notificationManager = notificationManager;
        _pptApplicationProvider = pptApplicationProvider;
        _slideHelper = slideHelper;
        _undoService = undoService;
    }

    /// <summary>
    /// Returns null after notifying when nothing suitable is selected; an enum value outside the
    /// three handled ones throws InvalidEnumArgumentException.
    /// </summary>
    public IReadOnlyList<SmartRewordingInput>? GetPptTextRanges()
    {
        switch (GetSelectionType())
        {
            case SmartRewordingSelectionType.IncorrectSelection:
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION,
                    Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION,
                    NotificationType.Information), true);
                return null;
            case SmartRewordingSelectionType.Shape:
                return GetSmartRewordingTextRangeInShape();
            case SmartRewordingSelectionType.TextEdit:
                return GetSmartRewordingTextRangeSelected();
            default:
                throw new InvalidEnumArgumentException();
        }
    }

    public SmartRewordingSelectionType GetSelectionType()
    {
        if (_slideHelper.HasTextSelection(false))
        {
            // A text selection with zero-length text, such as a bare caret in a text box, counts
            // as a shape selection, so the whole text of that shape is used.
            if (_pptApplicationProvider.PptApplication.ActiveWindow2.Selection.TextRange2.Text.Length == 0)
            {
                return SmartRewordingSelectionType.Shape;
            }

            return SmartRewordingSelectionType.TextEdit;
        }

        if (_slideHelper.HasShapeSelection(false))
        {
            return SmartRewordingSelectionType.Shape;
        }

        return SmartRewordingSelectionType.IncorrectSelection;
    }

    /// <summary>
    /// Searches each selected shape in order, and the members of groups depth-first, returning the
    /// first shape whose Id matches or null.
    /// </summary>
    public PptShape? GetShapeById(int id)
    {
        foreach (PptShape? shape in _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange)
        {
            var foundShape = FindShapeById(shape, id);
            if (foundShape != null)
            {
                return foundShape;
            }
        }

        return null;
    }

    /// <summary>
    /// Checks the shape itself before its group members, so a matching group is returned rather
    /// than one of its children.
    /// </summary>
    private static PptShape? FindShapeById(PptShape shape, int id)
    {
        if (shape.Id == id)
        {
            return shape;
        }

        if (!shape.IsGroup())
        {
            return null;
        }

        foreach (PptShape innerShape in shape.GroupItems)
        {
            var foundShape = FindShapeById(innerShape, id);
            if (foundShape != null)
            {
                return foundShape;
            }
        }

        return null;
    }

    private IReadOnlyList<SmartRewordingInput>? GetSmartRewordingTextRangeSelected()
    {
        if (!_slideHelper.HasTextSelection(true))
        {
            return null;
        }

        PptShapeRange shapeRange = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;
        PptTextRange textRange = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.TextRange2;
        // An empty range or a selection spanning several shapes falls back to collecting the whole
        // text of every selected shape.
        if (textRange.Text.Length == 0 || shapeRange.Count != 1)
        {
            return GetSmartRewordingTextRangeInShape();
        }

        // Office collections are 1-based, so index 1 is the single selected shape.
        int shapeId = shapeRange[1].Id;

        // Text made only of whitespace, for example "  ", counts as no text: the user is notified
        // and nothing is returned.
        if (textRange.Text.Trim().Length == 0)
        {
            _notificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_NO_TEXT_SELECTED,
                Translations.NOTIFICATION_TITLE_NO_TEXT_SELECTED,
                NotificationType.Information), true);
            return null;
        }

        // A single input holding the live selected range, keyed by the shape's Id.
        return [new SmartRewordingInput(shapeId.ToString(), textRange)];
    }

    private IReadOnlyList<SmartRewordingInput>? GetSmartRewordingTextRangeInShape()
    {
        if (!_slideHelper.HasShapeOrTextSelection(true))
        {
            return null;
        }

        PptShapeRange shapeRangeSelected = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.ShapeRange;

        var list = new List<SmartRewordingInput>();
        // Set when any leaf shape has no text; it only matters if no input was collected at all.
        var hasShapeWithoutText = false;

        foreach (var shape in shapeRangeSelected)
        {
            CollectSmartRewordingInputs(shape, list, ref hasShapeWithoutText);
        }

        // The notification appears only when nothing was collected and some shape lacked text;
        // otherwise the list is returned as it is, even when empty.
        if (list.Count == 0 & hasShapeWithoutText)
        {
            _notificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME,
                NotificationType.Information), true);
        }

        return list;
    }

    /// <summary>
    /// Groups add no entry of their own, only their leaf shapes do. For example, a group holding
    /// two text boxes and a picture gives two inputs and sets the flag, but no notification follows
    /// because the list is not empty.
    /// </summary>
    private void CollectSmartRewordingInputs(PptShape shape, List<SmartRewordingInput> list, ref bool hasShapeWithoutText)
    {
        if (shape.IsGroup())
        {
            foreach (var pptShape in shape.GroupItems)
            {
                CollectSmartRewordingInputs(pptShape, list, ref hasShapeWithoutText);
            }
            return;
        }

        if (!shape.HasText())
        {
            hasShapeWithoutText = true;
            return;
        }

        // Wraps the shape's text range with the undo service.
        list.Add(new SmartRewordingInput(shape.Id.ToString(), new PptTextRange(shape.TextRange, _undoService)));
    }
}
