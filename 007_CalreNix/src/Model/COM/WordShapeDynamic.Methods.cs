/*
 * Passes IOfficeShape shape operations through to the wrapped Word shape in _shape. Before each
 * method that changes the shape, _undoService.SaveState() is called so the edit can be undone.
 * Queries such as HasFill or IsGroup, and the alternative-text methods, go straight to the shape
 * without saving state. UnGroup also clears the cached group items, and Select logs failures
 * instead of throwing.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.COM
{
    public partial class WordShapeDynamic : IOfficeShape
    {
        public void Delete()
        {
            _shape.Delete();
        }

        public void Select(bool shouldReplace = true)
        {
            try
            {
                 // Only msoTrue lets the selection go ahead, so a shape whose Visible is msoFalse
                 // or msoCTrue is left unselected.
                 if (Visible == MsoTriState.msoTrue)
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);                
            }
            catch (Exception exception)
            {
                // The error is logged and swallowed, so a caller never learns that the selection
                // failed.
                LogHelper.Error(exception);
            }
        }

        public bool HasAlternativeTextKey(string key)
        {
            return _shape.HasAlternativeTextKey(key);
        }

        public void SetAlternativeTextKeyValue(string key, string value)
        {
            _shape.SetAlternativeTextKeyValue(key, value);
        }

        public string GetAlternativeTextValue(string key)
        {
            return _shape.GetAlternativeTextValue(key);
        }

        public void ZOrder(MsoZOrderCmd msoZOrderCmd)
        {
            _shape.ZOrder(msoZOrderCmd);
        }

        public bool IsGroup()
        {
            return _shape.IsGroup();
        }

        public dynamic UnGroup()
        {
            // State is saved before ungrouping so an undo can bring back the group.
            _undoService.SaveState();
            // The cached group items no longer match once the group is dissolved, so they are
            // dropped.
            _groupItemsOffice = null;

            return _shape.Ungroup();
        }

        public bool HasFill()
        {
            return _shape.HasFill();
        }

        public bool HasLine()
        {
            return _shape.HasLine();
        }

        public bool HasText()
        {
            return _shape.HasText();
        }

        public void FillSolid()
        {
            _undoService.SaveState();

            GetFillFormat().Solid();
        }

        public void ConnectorFormatBeginConnect(IOfficeShape connectedShape, int connectionSite)
        {
            _undoService.SaveState();

            // The other wrapper's underlying object is cast to a Word Shape, and the cast throws
            // if it is not one.
            _shape.ConnectorFormat.BeginConnect((Microsoft.Office.Interop.Word.Shape)connectedShape.Shape, connectionSite);
        }

        public void ConnectorFormatEndConnect(IOfficeShape connectedShape, int connectionSite)
        {
            _undoService.SaveState();

            _shape.ConnectorFormat.EndConnect((Microsoft.Office.Interop.Word.Shape)connectedShape.Shape, connectionSite);
        }

        public void RemoveShapeEffects()
        {
            _undoService.SaveState();

            WordShapeExtension.RemoveShapeEffectsDynamic( _shape);
        }

        public void RemoveMargins()
        {
            _undoService.SaveState();

            WordShapeExtension.RemoveMarginsDynamic( _shape);
        }

        public bool IsLocked()
        {
            // Both true values of MsoTriState count as locked, while msoFalse and msoTriStateMixed
            // return false.
            return LockAspectRatio == MsoTriState.msoTrue || LockAspectRatio == MsoTriState.msoCTrue;
        }
    }
}
