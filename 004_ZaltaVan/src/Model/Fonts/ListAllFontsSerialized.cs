/*
 * Holds a list of font entries as plain settable properties, each entry carrying one string.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Fonts {
	public class ListAllFontsSerialized {
		public ListAllFontsSerialized() {
		}

		public List<FontSerialized> Fonts { get; set; }
	}

	public class FontSerialized {
		public FontSerialized() {
		}


		public string f { get; set; }
	}
}
