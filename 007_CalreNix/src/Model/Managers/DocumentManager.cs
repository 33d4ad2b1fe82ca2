/*
 * Gives the add-in a single shared entry point to the shapes of Word's active document. New
 * autoshapes and pictures are added through the document's Shapes collection, and Word Shape
 * objects are handed back wrapped as WordShape with UndoService.NoUndo. Grouping goes through
 * DocumentHelper, and ungrouping either reads a given group's members or works on the window
 * selection. Every member reaches Word through ConstantsWord.Instance.Application, so it acts on
 * whichever document and window are active at the moment of the call.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Services;
using CalreNix.Model.COM;
using CalreNix.Model.Helpers;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.Managers
{
    internal class DocumentManager : OfficeObjectManager
    {
        /// <summary>
        /// Monitor object used only while the singleton is first built; static, so every caller of
        /// Instance shares it.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        /// volatile so that a thread reading a non-null reference outside the lock in Instance sees
        /// a fully constructed object.
        /// </summary>
        private static volatile DocumentManager _instance;

        /// <summary>
        /// Private, so Instance is the only way to obtain one.
        /// </summary>
        private DocumentManager()
        {
        }

        #region singleton

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static DocumentManager Instance
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both saw null from each building one.
            get
            {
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

        #endregion


        /// <summary>
        /// Adds the autoshape to the active document through AddShape and wraps the result with
        /// UndoService.NoUndo as its undo service.
        /// </summary>
        public override IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width,
            float height)
        {
            return new WordShape(AddShape(msoAutoShapeType, left, top, width,
                height), UndoService.NoUndo);
        }

      /// <summary>
      /// Word's Shapes.AddShape takes the shape type as an int, hence the cast; Missing.Value
      /// passed by ref leaves the optional anchor unset, so Word picks it. Sizes are in points,
      /// e.g. (msoShapeRectangle, 10, 20, 100, 50) gives a 100 by 50 rectangle at 10, 20.
      /// </summary>
      public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width,
            float height)
        {
            Shapes shps = ConstantsWord.Instance.Application.ActiveDocument.Shapes;
            object anchor = System.Reflection.Missing.Value;
            return shps.AddShape((int)msoAutoShapeType, left, top, width, 
                             height, ref anchor);
        }

        /// <summary>
        /// Word interop takes each optional argument by ref object, so every value is boxed into a
        /// local first. The -1 width and height defaults go to Word as given; InsertIcon relies on
        /// them and resizes the shape afterwards.
        /// </summary>
        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top,
          float width = -1, float height = -1)
        {
            Shapes shps = ConstantsWord.Instance.Application.ActiveDocument.Shapes;
            object linkToFile2 = linkToFile;
            object saveWithDocument2 = saveWithDocument;
            object left2 = left;
            object top2 = top;
            object width2 = width;
            object height2 = height;
            object anchor = System.Reflection.Missing.Value;
            return shps.AddPicture(fileName, ref linkToFile2, ref saveWithDocument2, ref left2,
                                    ref top2, ref width2, ref height2, ref anchor);
        }

        /// <summary>
        /// Groups through the window's selection, as DocumentHelper does for the icon restyling.
        /// </summary>
        public override IOfficeShape GroupShapes(params IOfficeShape[] shapes)
        {
            // The params array is copied into a new list before it is handed to DocumentHelper.
            return DocumentHelper.GroupShapes(new List<IOfficeShape>(shapes), UndoService.NoUndo);
        }

        /// <summary>
        /// Clears the shape selection by calling EndOf with default arguments on Word's selection.
        /// </summary>
        public override void UnSelectShapes()
        {
            ((Microsoft.Office.Interop.Word.Selection)ConstantsWord.Instance.Application.Selection).EndOf();
        }

        /// <summary>
        /// Wraps each shape in the active window's selection; with no shapes selected the list is
        /// empty.
        /// </summary>
        internal List<IOfficeShape> GetSelectedShapes()
        {
            List<IOfficeShape> shapes = new List<IOfficeShape>();
            foreach (Shape shape in ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                shapes.Add(new WordShape(shape, UndoService.NoUndo));
            }

            return shapes;
        }

        /// <summary>
        /// Linear scan of the active document's Shapes for the first ID match, or null. Members
        /// inside a group are not items of this collection, so their IDs are not found here.
        /// </summary>
        internal IOfficeShape GetShape(int shapeId)
        {
            foreach (Shape shape in ConstantsWord.Instance.Application.ActiveDocument.Shapes)
            {
                if (shape.ID == shapeId)
                {
                    return new WordShape(shape, UndoService.NoUndo);
                }
            }

            return null;
        }

        /// <summary>
        /// A shape that is not a group comes back alone in a one-item list, unchanged.
        /// </summary>
        public override List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            if (!shape.IsGroup())
            {
                return new List<IOfficeShape> { shape };
            }

            // Members are collected before UnGroup is called, while the group shape still exists.
            List<IOfficeShape> idOfficeShapes = new List<IOfficeShape>();
            foreach (IOfficeShape officeShape in shape.GroupItemsOfficeShape)
            {
                idOfficeShapes.Add(officeShape);
            }

            shape.UnGroup();

            return idOfficeShapes;
        }

        /// <summary>
        /// Ungroups the selected group and returns its former members; an empty list when the
        /// selection is not a group.
        /// </summary>
        internal List<IOfficeShape> UnGroupShape()
        {
            // Works on the window selection, not on a passed shape; the ShapeRange returned by
            // Ungroup holds the former members.
            var shapes = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange;
            if (shapes.Type == MsoShapeType.msoGroup)
            {
                var unGroupedShapes = shapes.Ungroup();
                return GetShapes(unGroupedShapes);
            }

            return new List<IOfficeShape>();
        }

        /// <summary>
        /// Wraps each shape of the range with NoUndo, keeping the range's order.
        /// </summary>
        private static List<IOfficeShape> GetShapes(ShapeRange unGroupedShapes)
        {
            var shapeList = new List<IOfficeShape>();
            foreach (Shape shape in unGroupedShapes)
            {
                shapeList.Add(new WordShape(shape, UndoService.NoUndo));
            }

            return shapeList;
        }

        /// <summary>
        /// Runs Word's built-in FileSendAsAttachment command through the ribbon; what follows is
        /// Word's own handling.
        /// </summary>
        internal void SendAsAttachment()
        {
            ConstantsWord.Instance.Application.CommandBars.ExecuteMso("FileSendAsAttachment");
        }
    }
}
