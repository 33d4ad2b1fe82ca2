/*
 * Holds a rewording result: the new text and a serialized notification, as settable properties.
 */
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Serialization;

namespace SydaRel.Model.SmartRewording
{
    public class SerializedSmartRewordingResponse
    {
        public string NewText { get; set; }
        public SerializedNotification Notification { get; set; }
    }
}
