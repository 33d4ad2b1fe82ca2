/*
 * Enumerates open presentations, with lookup by presentation name and a count.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Interfaces {
	public interface IPresentationPptCollection : IEnumerable<IPresentationPpt> {
		IPresentationPpt this[string presentationName] { get; }

		int Count { get; }
	}
}
