/*
 * Holds a tombstone's preview details, namely the first preview's size and image path plus a
 * second preview's size, in a class marked serializable.
 */
using Newtonsoft.Json;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using Path = System.IO.Path;
using ZaltaVan.Model;

namespace SydaRel.Model.Tombstones
{
    [System.Serializable]
    public class TombstoneMetadata
    {
        public PuSize TombstonePreviewSize { get; set; }
        public string TombstonePreviewImagePath { get; set; }
        public PuSize TombstoneSecondPreviewSize { get; set; }
    }
}
