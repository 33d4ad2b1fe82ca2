/*
 * Reads section membership and per-slide details from the presentation held in the base reader's
 * PresentationDocument. GetSectionsBySlides builds a map from slide id to section name out of the
 * section list stored in the presentation's extension list. ExtractInformation takes that map,
 * walks the slide id list in order, numbers slides from 1 and builds one TemplateSlideInformation
 * per slide from the shared slide size, the looked-up section name and the title and text read
 * from the slide part. Each record is pushed into a caller-supplied BlockingCollection as it is
 * built and also gathered into the returned list, while ExtractInformationFirstSlide builds one
 * record for the first slide with section and number given by the caller.
 */
using DocumentFormat.OpenXml.Office2010.PowerPoint;
using ZaltaVan.Model.OpenXml.Ppt;
using SydaRel.Model.Library.Templates;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using System;
using System.Collections.Generic;
using P = DocumentFormat.OpenXml.Presentation;
using DocumentFormat.OpenXml.Presentation;
using System.Linq;
using System.Collections.Concurrent;

namespace SydaRel.Model.OpenXml
{
    /// <summary>
    /// Class that allows extracting information from the slides of a .pptx file.
    /// </summary>
    internal class OpenXmlSlidesInformationExtractor : OpenXmlSlidesReader
    {

        /// <summary>
        /// Class that allows extracting information from the slides of a .pptx file.
        /// </summary>
        /// <param name="presentationFilePath">Path of the .pptx file to read from.</param>
        public OpenXmlSlidesInformationExtractor(string presentationFilePath) : base(presentationFilePath)
        {
        }

        /// <summary>
        /// Obtains a dictionary whose keys are slides numbers (not ids!!!) and whose values are section names.
        /// </summary>
        /// <returns>A dictionary of key = slide number, value = section name</returns>
        public Dictionary<uint, string> GetSectionsBySlides()
        {
            var slidesToSections = new Dictionary<uint, string>();

            // Null propagation turns a missing document, presentation part or presentation into an
            // empty map rather than an exception.
            Presentation presentation = PresentationDocument?.PresentationPart?.Presentation;

            if (presentation?.PresentationExtensionList != null)
            {
                foreach (DocumentFormat.OpenXml.OpenXmlElement presentationExtension in presentation.PresentationExtensionList)
                {
                    if (presentationExtension.HasChildren)
                    {
                        // Only each extension's first child is examined, and only when it is a
                        // SectionList; extensions holding anything else are skipped.
                        SectionList sectionList = presentationExtension.FirstChild as SectionList;

                        if (sectionList != null)
                        {
                            foreach (DocumentFormat.OpenXml.OpenXmlElement section in sectionList)
                            {
                                // The hard cast expects every child of the section list to be a
                                // Section; any other element throws InvalidCastException, which
                                // this method does not catch.
                                Section sectionConcrete = (Section)section;

                                if (sectionConcrete.SectionSlideIdList != null)
                                {
                                    foreach (DocumentFormat.OpenXml.OpenXmlElement slideIdListEntry in sectionConcrete.SectionSlideIdList)
                                    {
                                        SectionSlideIdListEntry sectionSlideIdListEntry = (SectionSlideIdListEntry)slideIdListEntry;

                                        if (sectionSlideIdListEntry?.Id != null)
                                        {
                                            // Keys are the ids from the section's slide id
                                            // entries, the same values ExtractInformation reads
                                            // from SlideId.Id. Dictionary.Add throws on a repeated
                                            // key, so a slide id listed under two sections makes
                                            // the whole call fail.
                                            slidesToSections.Add((uint)sectionSlideIdListEntry.Id, sectionConcrete.Name);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return slidesToSections;
        }

        /// <summary>
        /// Extracts the information about a template deck.
        /// </summary>
        /// <param name="sectionsNameBySlide">List of sections and name of each section.</param>
        /// <param name="informationCollection">Collection to add the elements found.</param>
        /// <returns>Template deck.</returns>
        public List<TemplateSlideInformation> ExtractInformation(Dictionary<uint, string> sectionsNameBySlide,
            BlockingCollection<TemplateSlideInformation> informationCollection)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(sectionsNameBySlide, nameof(sectionsNameBySlide)));
            PuContract.RequiresNotNull(PuContract.CheckParam(informationCollection, nameof(informationCollection)));

            // An empty list means there is no presentation or no slide list, while null, set in
            // the catch, means extraction failed partway.
            var result = new List<TemplateSlideInformation>();

            if (PresentationDocument?.PresentationPart?.Presentation == null)
            {
                return result;
            }

            try
            {
                var presentation = PresentationDocument.PresentationPart.Presentation;

                if (presentation.SlideIdList == null)
                {
                    return result;
                }

                // Slide size is read once and shared by every record, since a presentation has one
                // slide size for all its slides.
                var (slidesWidth, slidesHeight) = GetSlidesSize();

                // Extract information about every slide.
                var slideNumber = 0;

                foreach (var slideElement in presentation.SlideIdList)
                {
                    // Numbering is by position and starts at 1: the third SlideId gets slideNumber
                    // 3 whatever its Id value is.
                    slideNumber++;
                    var slideId = (SlideId)slideElement;

                    // Extract the section name.
                    string sectionName = null;

                    if (slideId.Id != null)
                    {
                        // The lookup uses the slide's Id, not its position; when the id is absent,
                        // TryGetValue leaves sectionName null.
                        sectionsNameBySlide.TryGetValue(slideId.Id, out sectionName);
                    }

                    var slideInformation = CreateSlideInformation(sectionName, slideNumber, slidesWidth, slidesHeight, slideId);
                    // Records go into the shared collection before the local list, so a consumer
                    // can take them while later slides are still read; records added before an
                    // exception stay in the collection even though the method then returns null.
                    informationCollection.Add(slideInformation);
                    result.Add(slideInformation);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Title and text stay null when the slide has no relationship id or the id does not
        /// resolve to a SlidePart; the record is still built with number, size and section name.
        /// </summary>
        private TemplateSlideInformation CreateSlideInformation(string sectionName, int slideNumber, int slideWidth, int slideHeight, P.SlideId slideId)
        {
            string slideTitle = null;
            IEnumerable<string> textInSlide = null;

            // Get the id reference of each element.
            if (slideId.RelationshipId != null)
            {
                if (PresentationDocument?.PresentationPart?.GetPartById(slideId.RelationshipId) is DocumentFormat.OpenXml.Packaging.SlidePart slidePart)
                {
                    slideTitle = GetSlideTitle(slidePart.Slide);
                    textInSlide = GetAllTextInSlideFromPart(slidePart.Slide);
                }
            }

            return new TemplateSlideInformation(slideNumber, slideWidth, slideHeight, sectionName, slideTitle, textInSlide);
        }

        /// <summary>
        /// Extracts the information about a template deck, taking into account only the first slide.
        /// </summary>
        /// <returns>Template deck.</returns>
        public TemplateSlideInformation ExtractInformationFirstSlide(string sectionName, int slideNumber)
        {
            // Null comes back for a missing presentation, an empty slide list or a caught
            // exception, so callers cannot tell these cases apart.
            if (PresentationDocument?.PresentationPart?.Presentation == null)
            {
                return null;
            }

            TemplateSlideInformation slideInformation = null;

            try
            {
                var presentation = PresentationDocument.PresentationPart.Presentation;

                if (presentation.SlideIdList == null || !presentation.SlideIdList.Any())
                {
                    return null;
                }

                var (slidesWidth, slidesHeight) = GetSlidesSize();
                // The first child of the slide id list is the first slide in show order; it is
                // cast to SlideId and paired with the caller's section name and number.
                var slideId = presentation.SlideIdList.FirstChild;
                slideInformation = CreateSlideInformation(sectionName, slideNumber, slidesWidth, slidesHeight, (SlideId)slideId);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            return slideInformation;
        }

    }
}
