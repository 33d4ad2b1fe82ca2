/*
 * Shared layout settings for table-of-content agenda designs: four margins and an alignment that
 * are stored in JSON, and two vertical line margins that are not.
 */
using System.Windows;
using SydaRel.Model.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using SydaRel.Model.Agenda.TableOfContent;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using PuTranslations.Properties;
using PuCommon.Model.Notifications;
using Point = System.Windows.Point;

namespace SydaRel.Model.Agenda.Designer
{
    [PuSerializable]
    internal abstract class AgendaTableOfContentDesignBase : AgendaSectionSlideDesign
    {
        [JsonProperty("MarginLeft")]
        public float MarginLeft { get; set; }

        [JsonProperty("MarginRight")]
        public float MarginRight { get; set; }

        [JsonProperty("MarginTop")]
        public float MarginTop { get; set; }

        [JsonProperty("MarginBottom")]
        public float MarginBottom { get; set; }

        /// <summary>
        /// Excluded from JSON, so after deserialization this stays at 0 until code sets it; the
        /// same holds for SectionLineVerticalMargin.
        /// </summary>
        [JsonIgnore]
        public float CoverPageLineVerticalMargin { get; set; }

        [JsonIgnore]
        public float SectionLineVerticalMargin { get; set; }

        /// <summary>
        /// When the JSON lacks this property, Newtonsoft keeps the initializer value, so such data
        /// reads as centered.
        /// </summary>
        [JsonProperty("AgendaAlignment")]
        public AgendaAlignment AgendaAlignment { get; set; } = AgendaAlignment.Center;
    }
}
