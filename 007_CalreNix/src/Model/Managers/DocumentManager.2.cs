/*
 * Provides one shared DocumentManager that creates, finds, selects and ungroups shapes in Word's
 * active document and window. Each interop Shape is wrapped in a WordShape, so callers work only
 * with OfficeShape. The instance is created on first access, under a lock that the static
 * constructor builds. Lookups and ungrouping return a fresh list of wrappers on each call.
 * SendAsAttachment runs a built-in Word command.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Managers;
using CalreNix.Model.Helpers;
using PuCommon.Model.Helpers;
using Shape = Microsoft.Office.Interop.Word.Shape;
using ShapeRange = Microsoft.Office.Interop.Word.ShapeRange;

namespace CalreNix.Model.Managers
{
    internal partial class DocumentManager : OfficeObjectManager
    {
        #region Singleton

        private DocumentManager()
        {
        }

        static DocumentManager()
        {
            // The static constructor runs before any static member is used, so Lock exists before
            // Instance first needs it.
            Lock = new object();
        }

        public static DocumentManager Instance
        {
            get
            {
                // This is double-checked locking. The outer check skips the lock once the instance
                // exists. The inner check stops a second thread that also saw null from creating
                // another instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DocumentManager();
                        }
                    }
                }

                return _instance;
            }
        }

        #endregion Singleton
        #region Shapes

        public override OfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = AddShape(msoAutoShapeType, left, top, width, height);
            return new WordShape(shape);
        }

        public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            // Word's Shapes.AddShape takes the shape type as an int, hence the cast. The shape
            // goes into whichever document is currently active.
            var shape = ConstantsWord.Instance.Application.ActiveDocument.Shapes
                .AddShape((int)msoAutoShapeType, left, top, width, height);
            return shape;
        }

        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width = -1, float height = -1)
        {
            var shape = ConstantsWord.Instance.Application.ActiveDocument.Shapes
                        .AddPicture(fileName, LinkToFile: linkToFile,
                            SaveWithDocument: saveWithDocument, Left: left, Top: top, Width: width, Height: height);
            return shape;
        }

        public override void UnSelectShapes()
        {
            // EndOf with its default arguments moves the selection to the end of its unit instead
            // of extending it. This collapses the selection and leaves no shape selected.
            ConstantsWord.Instance.Application.Selection.EndOf();
        }

        internal List<OfficeShape> GetSelectedShapes()
        {
            var shapeList = new List<OfficeShape>();
            foreach (Shape shape in ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                shapeList.Add(new WordShape(shape));
            }

            return shapeList;
        }

        internal OfficeShape GetShape(int shapeId)
        {
            // Only the top-level entries of the Shapes collection are checked; shapes inside a
            // group are not searched. The first match wins, and null means no shape has that ID.
            foreach (Shape shape in ConstantsWord.Instance.Application.ActiveDocument.Shapes)
            {
                if (shape.ID == shapeId)
                {
                    return new WordShape(shape);
                }
            }

            return null;
        }

        public override List<OfficeShape> UnGroupShape(OfficeShape shape)
        {
            // A shape that is not a group comes back as a one-item list holding the same wrapper,
            // and the document is not changed.
            if (!shape.IsGroup())
            {
                return new List<OfficeShape>
                {
                    shape
                };
            }

            var unGroupedShapes = new List<OfficeShape>();
            // The child wrappers are collected before UnGroup runs, so the list holds the wrappers
            // built when the group itself was wrapped. The value UnGroup returns is not used.
            foreach (var wordShape in shape.GroupItems)
            {
                unGroupedShapes.Add(wordShape);
            }

            shape.UnGroup();

            return unGroupedShapes;
        }

        internal List<OfficeShape> UnGroupShape()
        {
            var shapes = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange;
            // Only a selection whose ShapeRange reports msoGroup is ungrouped. Any other selection
            // returns an empty list and leaves the document as it is.
            if (shapes.Type == MsoShapeType.msoGroup)
            {
                // Ungroup returns the freed child shapes as a ShapeRange, and GetShapes wraps each
                // of them in a new WordShape.
                var unGroupedShapes = shapes.Ungroup();
                return GetShapes(unGroupedShapes);
            }
            
            return new List<OfficeShape>();
        }

        private static List<OfficeShape> GetShapes(ShapeRange unGroupedShapes)
        {
            var shapeList = new List<OfficeShape>();
            foreach (Shape shape in unGroupedShapes)
            {
                shapeList.Add(new WordShape(shape));
            }

            return shapeList;
        }

        #endregion Shapes

        internal void SendAsAttachment()
        {
            // ExecuteMso runs the built-in command with this control ID, as if the user had picked
            // it in the ribbon.
            ConstantsWord.Instance.Application.CommandBars.ExecuteMso("FileSendAsAttachment");
        }
    }
}
