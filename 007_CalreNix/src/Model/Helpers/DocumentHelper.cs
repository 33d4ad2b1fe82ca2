/*
 * Static helpers for Word that read and edit the Keywords document property and add, find, select,
 * group and ungroup shapes in the active document. Shapes handed out are wrapped as WordShape with
 * the caller's undo service. Grouping works through the selection: the selection is cleared, each
 * shape is selected, the selected ShapeRange is grouped, and the selection is cleared again.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.COM;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;
using System.Collections.Generic;
using System.Reflection;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.Helpers
{
    internal static class DocumentHelper
    {
        /// <summary>
        /// Key into BuiltInDocumentProperties, shared by the read and the remove method below.
        /// </summary>
        private const string BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS = "Keywords";

        /// <summary>
        /// Returns true only when Keywords is a non-null string containing the marker tag, and
        /// records the feature usage in that case. Any exception, such as a missing property, is
        /// swallowed and gives false.
        /// </summary>
        public static bool SendFeatureUsageIfDefaultTheme(Document document)
        {
            LogHelper.Information("Check feature usage");

            // Keywords never translated
            try
            {
                // Read keywords
                var builtInDocumentProperty = (DocumentProperty)document.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS];

                // The checks run in this order so the string cast happens only after the type and
                // null tests pass.
                if (builtInDocumentProperty != null && builtInDocumentProperty.Type == MsoDocProperties.msoPropertyTypeString && builtInDocumentProperty.Value != null && ((string)builtInDocumentProperty.Value).Contains("CALRENIX_IS_DEFAULT_THEME_TAG"))
                {
                    LogHelper.Information("Feature usage: default theme");
                    FeatureUsageHelper.Update("WORD.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW");
                    return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Replace removes every occurrence of the keyword but keeps the text around it, so "a, x,
        /// b" with keyword "x" becomes "a, , b". Errors are logged, not thrown.
        /// </summary>
        public static void RemoveKeywordBuiltInDocumentProperty(Document document, string keyword)
        {
            try
            {
                // Read keywords
                var builtInDocumentProperty = (DocumentProperty)document.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS];

                // Nothing is written when the property is absent, is not a string, or is empty.
                if (builtInDocumentProperty == null || builtInDocumentProperty.Type != MsoDocProperties.msoPropertyTypeString || string.IsNullOrEmpty((string)builtInDocumentProperty.Value))
                {
                    return;
                }

                // Remove keyword
                var keywordValue = ((string)builtInDocumentProperty.Value).Replace(keyword, "");

                builtInDocumentProperty.Value = keywordValue;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public static IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height, IOfficeUndoService undoService)
        {
            return new WordShape(AddShape(msoAutoShapeType, left, top, width, height), undoService);
        }

        public static Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            // The shape type enum is passed as its int value, and Type.Missing leaves the anchor
            // argument unset.
            return ConstantsWord.Instance.Application.ActiveDocument.Shapes.AddShape((int)msoAutoShapeType, left, top, width, height, Type.Missing);
        }

        /// <summary>
        /// The -1 defaults for width and height are passed to Word unchanged.
        /// </summary>
        public static Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width = -1, float height = -1)
        {
            return ConstantsWord.Instance.Application.ActiveDocument.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height, Type.Missing);
        }

        /// <summary>
        /// Collapses the selection to its end, which leaves no shape selected; grouping calls this
        /// before selecting and again after grouping.
        /// </summary>
        public static void UnSelectShapes()
        {
            ((Microsoft.Office.Interop.Word.Selection)ConstantsWord.Instance.Application.Selection).EndOf();
        }

        /// <summary>
        /// Groups the shapes through the selection, as Word groups a selection; an empty list gives
        /// null and a single shape comes back as it is.
        /// </summary>
        internal static IOfficeShape GroupShapes(List<IOfficeShape> shapes, IOfficeUndoService undoService)
        {
            // An empty list gives null and a single shape is returned unwrapped, so Group is only
            // called for two or more shapes.
            if (shapes.Count == 0)
            {
                return null;
            }
            if (shapes.Count == 1)
            {
                return shapes[0];
            }
            // The selection is cleared first so that only the listed shapes are in the ShapeRange
            // that gets grouped.
            UnSelectShapes();
            foreach (var shape in shapes)
            {
                shape.Select(false);
            }
            Shape group = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            // Cleared again so the new group is not left selected.
            UnSelectShapes();
            return new WordShape(group, undoService);
        }

        internal static List<IOfficeShape> GetSelectedShapes(IOfficeUndoService undoService)
        {
            var officeShapes = new List<IOfficeShape>();
            // Wraps every shape in the active window's selection, in ShapeRange order.
            foreach (Shape selectedShape in ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                officeShapes.Add(new WordShape(selectedShape, undoService));
            }
            return officeShapes;
        }

        internal static IOfficeShape GetShape(int shapeId, IOfficeUndoService undoService)
        {
            // Linear scan by shape ID over the active document's shapes; returns the first match,
            // or null when no ID matches.
            foreach (Shape shape in ConstantsWord.Instance.Application.ActiveDocument.Shapes)
            {
                if (shape.ID == shapeId)
                {
                    return new WordShape(shape, undoService);
                }
            }
            return null;
        }

        public static List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            // A shape that is not a group comes back as a one-element list holding the shape
            // itself.
            if (!shape.IsGroup())
            {
                return new List<IOfficeShape>() { shape };
            }

            var shapes = new List<IOfficeShape>();
            // The children are collected before UnGroup is called on the group.
            foreach (var item in shape.GroupItemsOfficeShape)
            {
                shapes.Add(item);
            }
            shape.UnGroup();

            return shapes;
        }

        internal static void SendAsAttachment()
        {
            // Runs Word's built-in command by its control id.
            ConstantsWord.Instance.Application.CommandBars.ExecuteMso("FileSendAsAttachment");
        }
    }
}
