/*
 * Holds a tombstone's preview image path and size plus a second preview size, marked
 * PuSerializable.
 */
using PuCommon.Model.Serialization;
using ZaltaVan.Model;

namespace SydaRel.Model.Library.Tombstones
{

	[PuSerializable]
	public class TombstoneMetadata {
		public PuSize TombstonePreviewSize { get; set; }
		public string TombstonePreviewImagePath { get; set; }

		public PuSize TombstoneSecondPreviewSize { get; set; }
	}
}
