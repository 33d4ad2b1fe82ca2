/*
 * Defines the shape operations that a concrete Office manager must supply: creating, grouping,
 * ungrouping and clearing the selection. Only the list form of grouping has a body here.
 */
using PuOfficeComWrapper.Office;
using Microsoft.Office.Core;
using System.Collections.Generic;

namespace ZaltaVan.Model.Managers
{
    public abstract class OfficeObjectManager
    {
        public abstract IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        public IOfficeShape GroupShapes(List<IOfficeShape> shapes)
        {
            // The list is copied to an array and passed to the abstract params overload, so
            // subclasses implement grouping once.
            return GroupShapes(shapes.ToArray());
        }

        public abstract void UnSelectShapes();

        public abstract List<IOfficeShape> UnGroupShape(IOfficeShape shape);

        public abstract IOfficeShape GroupShapes(params IOfficeShape[] shapes);
    }
}
