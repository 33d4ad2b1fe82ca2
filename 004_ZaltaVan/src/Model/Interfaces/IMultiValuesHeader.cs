/*
 * Turns one header value into a sequence of values.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Interfaces {
	public interface IMultiValuesHeader {
		IEnumerable<string> GetValues(string value);
	}
}
