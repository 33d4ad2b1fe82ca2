/*
 * A shapes extension adds its list of shapes and a preview column count for a given preview path.
 */
using System.Collections.Generic;
using JetBrains.Annotations;

namespace ZaltaVan.Model.Extensions
{
    [PublicAPI]
    public interface IPuShapesExtension : IPuExtension
    {
        IEnumerable<ExtensionShape> GetExtensionShapes();
        int GetPreviewColumnsCount(string shapesExtensionPreviewPath);
    }
}
