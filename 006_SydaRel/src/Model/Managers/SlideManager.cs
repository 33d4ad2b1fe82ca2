/*
 * Creates, groups and ungroups PowerPoint shapes behind the IOfficeShape abstraction. GroupShapes
 * works through the active window's selection: it clears the selection, selects the given shapes,
 * groups the selected range and then clears the selection again.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Managers
{
    internal partial class SlideManager : OfficeObjectManager
    {
        #region Properties

        internal SlideRange ActiveSlideRange { get; set; }

        #endregion

        #region Methods

        public override IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return new PptShape(SlideHelper.AddShape(msoAutoShapeType, left, top, width, height));
        }

        /// <summary>
        /// With no shapes it returns null, and a single shape is returned as is without grouping.
        /// </summary>
        public override IOfficeShape GroupShapes(params IOfficeShape[] shapes)
        {
            if (shapes.Length == 0)
            {
                return null;
            }

            if (shapes.Length == 1)
            {
                return shapes[0];
            }

            // Clearing first ensures that only the given shapes end up in the grouped selection.
            UnSelectShapes();
            foreach (var officeShape in shapes)
            {
                officeShape.Select(false);
            }

            var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            // Cleared afterwards so the new group is not left selected.
            UnSelectShapes();
            return new PptShape(shape);
        }

        public override List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            // A shape that is not a group comes back as a one-item list, so callers always get a
            // list.
            if (!shape.IsGroup())
            {
                return new List<IOfficeShape>() { shape };
            }

            return SlideHelper.GetShapes(shape.UnGroup() as ShapeRange);
        }

        #endregion
    }
}
