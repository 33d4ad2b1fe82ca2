/*
 * Turns an assembly and a library item resource into a library shape, wrapped in a Result.
 */
using System.Reflection;
using ZaltaVan.Model.Images;
using SydaRel.Model.Library.Shapes;
using PuCommon.Model.Pattern;

namespace SydaRel.Model.Library.Shapes
{
	internal interface ILibraryShapeFactory
	{
		Result<ILibraryShape> GetLibraryShape(Assembly assembly, PuLibraryItemResource puLibraryItemResource);
	}
}
