/*
 * Supplies a library shape whose embedded template needs no changes. Each call copies the resource
 * into a new temporary .pptx and returns that path, which the caller deletes after use.
 */
using System.Reflection;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;

namespace SydaRel.Model.Library.Shapes
{
    public class GenericLibraryShapeInitializer : ILibraryShapeInitializer
    {
        private readonly Assembly _assembly;
        private readonly string _resourceName;

        public GenericLibraryShapeInitializer(Assembly assembly, string shapeTag, string resourceName)
        {
            ShapeTag = shapeTag;
            _assembly = assembly;
            _resourceName = resourceName;
        }

        public string ShapeTag { get; }

        public string GetLibraryShapePath()
        {
            return EmbeddedResourceHelper.UnStreamAsFile(_assembly, _resourceName, TempFileHelper.GetTempFile(".pptx"));
        }
    }
}
