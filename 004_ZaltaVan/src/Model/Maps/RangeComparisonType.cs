/*
 * Sets how range bounds are compared; Number is the only kind and also the default value.
 */
namespace ZaltaVan.Model.Maps {
	public enum RangeComparisonType {
		Number = 0
	}
}
