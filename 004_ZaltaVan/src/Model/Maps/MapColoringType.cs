/*
 * Chooses between gradient colouring and colouring by ranges.
 */
namespace ZaltaVan.Model.Maps {
	public enum MapColoringType {
		Gradient = 0,
		Ranges = 1
	}
}
