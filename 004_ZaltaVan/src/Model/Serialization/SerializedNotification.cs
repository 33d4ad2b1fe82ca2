/*
 * Plain data object carrying a notification's title, text, URL and integer type, with no logic.
 */
using System;

namespace ZaltaVan.Model.Serialization
{
    public class SerializedNotification
    {

        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public int Type { get; set; }
    }
}
