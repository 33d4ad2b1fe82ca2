/*
 * Sets whether a range bound is exclusive or inclusive: a value of 10 against a bound of 10 passes
 * SuperiorOrEqual but not StrictlySuperior.
 */
namespace ZaltaVan.Model.Maps {
	public enum RangeOperatorType {
		StrictlySuperior = 0,
		SuperiorOrEqual = 1
	}
}
