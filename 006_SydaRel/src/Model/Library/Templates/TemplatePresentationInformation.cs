using System;
using System.Collections.Generic;

namespace SydaRel.Model.Library.Templates
{
    /// <summary>
    /// Serialized as the metadata cache; Date is compared with the template write time to detect
    /// staleness.
    /// </summary>
    internal class TemplatePresentationInformation
    {
        /// <summary>
        /// The date of the template file
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Sections name by slide id
        /// </summary>
        public Dictionary<uint, string> SectionsNameBySlideId { get; set; }

        /// <summary>
        /// List of slide information
        /// </summary>
        public List<TemplateSlideInformation> SlideInformations { get; set; }
    }
}
