/*
 * Supplies a library shape's tag and the path of the shape.
 */
namespace SydaRel.Model.Library.Shapes
{
	public interface ILibraryShapeInitializer
	{
		string ShapeTag { get; }

		string GetLibraryShapePath();
	}
}
