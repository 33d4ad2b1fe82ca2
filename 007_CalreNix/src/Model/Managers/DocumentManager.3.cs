/*
 * Gives single-instance access to shapes in the active Word document. It creates them from an
 * autoshape type or a picture file, looks them up by ID, reads the current selection and ungroups
 * shapes. Raw interop shapes are wrapped in WordShape before they are returned. Every call goes
 * through ConstantsWord.Instance.Application, so a document and window must be active.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Managers;
using CalreNix.Model.Helpers;
using Selection = Microsoft.Office.Interop.Word.Selection;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace CalreNix.Model.Managers
{
  internal partial class DocumentManager : OfficeObjectManager
  {
    #region Singleton Pattern

    /// <summary>
    /// Lazily created with double-checked locking on the shared lock.
    /// </summary>
    public static DocumentManager Instance
    {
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
    private DocumentManager()
    {
    } //private constructor

    #endregion

    /// <summary>
    /// Adds the autoshape to the active document, then wraps it so that callers see the
    /// Office-neutral OfficeShape.
    /// </summary>
    public override OfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
    {
      Shape shape = AddShape(msoAutoShapeType, left, top, width, height);
      return new WordShape(shape);
    }

    public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
    {
      // Word takes the shape type as an int; Missing.Value leaves the anchor argument at Word's
      // default.
      Shape retVal = ConstantsWord.Instance.Application.ActiveDocument.Shapes.AddShape((int) msoAutoShapeType, left, top, width, height, Missing.Value);
      return retVal;
    }

    public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width = -1, float height = -1)
    {
      Shape retVal = ConstantsWord.Instance.Application.ActiveDocument.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height, Missing.Value);
      return retVal;
    }

    public override void UnSelectShapes()
    {
      // Collapses the Word selection through EndOf with default arguments, which leaves no shape
      // selected.
      ConstantsWord.Instance.Application.Selection.EndOf(Missing.Value, Missing.Value);
    }

    internal List<OfficeShape> GetSelectedShapes()
    {
      var shapes = new List<OfficeShape>();
      foreach (Shape shape in ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange)
      {
        shapes.Add(new WordShape(shape));
      }
      return shapes;
    }

    /// <summary>
    /// Scans the document's shapes in order and wraps the first one with a matching ID; it returns
    /// null when no shape has that ID.
    /// </summary>
    internal OfficeShape GetShape(int shapeId)
    {
      foreach (Shape shape in ConstantsWord.Instance.Application.ActiveDocument.Shapes)
      {
        if (shape.ID == shapeId)
        {
          return new WordShape(shape);
        }
      }
      return null;
    }

    /// <summary>
    /// A shape that is not a group comes back alone in a one-item list. For a group, the member
    /// wrappers are collected before UnGroup is called, so they are read while the group still
    /// exists.
    /// </summary>
    public override List<OfficeShape> UnGroupShape(OfficeShape shape)
    {
      if (!shape.IsGroup())
        return new List<OfficeShape>() {shape};
      var shapes = new List<OfficeShape>();
      foreach (var groupShape in shape.GroupItems)
      {
        shapes.Add(groupShape);
      }
      shape.UnGroup();
      return shapes;
    }

    /// <summary>
    /// Works on the current selection and ungroups it only when its type is msoGroup; for any other
    /// selection the list is empty.
    /// </summary>
    internal List<OfficeShape> UnGroupShape()
    {
      ShapeRange shpArea = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange;
      if (shpArea.Type == MsoShapeType.msoGroup)
      {
        ShapeRange unGroupedShapes = shpArea.Ungroup();
        return GetShapes(unGroupedShapes);
      }
      return new List<OfficeShape>();
    }
    private static List<OfficeShape> GetShapes(ShapeRange unGroupedShapes)
    {
      var shapes = new List<OfficeShape>();
      foreach (Shape officeShape in unGroupedShapes)
      {
        shapes.Add(new WordShape(officeShape));
      }
      return shapes;
    }
  }
}
