/*
 * Holds a template presentation's date, its section names keyed by slide id, and per-slide
 * information, as plain settable properties.
 */
using System;
using System.Collections.Generic;
using SydaRel.Model.Library.Templates;

namespace SydaRel.Model.Library
{
    internal class TemplatePresentationInformation
    {
        public DateTime Date { get; set; }
        public Dictionary<uint, string> SectionsNameBySlideId { get; set; }
        public List<TemplateSlideInformation> SlideInformations { get; set; }
    }
}
