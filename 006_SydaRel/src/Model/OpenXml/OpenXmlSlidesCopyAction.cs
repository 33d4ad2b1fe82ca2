/*
 * Copies selected slides of a presentation file into the presentation held in a stream and writes
 * each new slide ID back onto the caller's slide entries. The source is opened read-only and the
 * destination for editing. Each slide number is checked against the source slide list, and the
 * copy itself is done by OpenXmlSlideCopy. The first error, whether a missing slide list, an
 * out-of-range number or a corrupted entry, ends the loop with false, so the remaining slides are
 * not processed.
 */
using PuCommon.Model.Logging;
namespace SydaRel.Model.OpenXml {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Presentation;
    using ZaltaVan.Model.OpenXml;
    using SydaRel.ViewModels.Library.Templates;
    internal class OpenXmlSlidesCopyAction : IOpenXmlUpdateAction {
        private readonly IEnumerable<SlideIdAndNumber> _slidesPositionsAndIds;
        private readonly string _sourcePresentationPath;

        public OpenXmlSlidesCopyAction(string sourcePresentationPath, IEnumerable<SlideIdAndNumber> slidesPositionsAndIds) {
            _sourcePresentationPath = sourcePresentationPath;
            _slidesPositionsAndIds = slidesPositionsAndIds;
        }

        public bool UpdatePackage(Stream packageStream) {
            SlideIdList slideSourceList;
            PresentationPart sourcePresentationPart;

            PresentationPart destinationPresentationPart;

            // The two documents are disposed at the end of these blocks, with the destination
            // closed first.
            using (var sourcePackage = PresentationDocument.Open(_sourcePresentationPath, false)) {
                using (var destinationPackage = PresentationDocument.Open(packageStream, true)) {
                    slideSourceList = sourcePackage.PresentationPart?.Presentation.SlideIdList;
                    if (slideSourceList == null) {
                        PuCommon.Model.Logging.LogHelper.Error($"Slides not copied to other presentation: source '{_sourcePresentationPath}' does not contain any slide.");
                        return false;
                    }

                    sourcePresentationPart = sourcePackage.PresentationPart;
                    destinationPresentationPart = destinationPackage.PresentationPart;
                    if (destinationPresentationPart == null) {
                        return false;
                    }

                    // Both ID lists are created if absent, so the copy step can append to them.
                    destinationPresentationPart.Presentation.SlideIdList ??= new SlideIdList();
                    destinationPresentationPart.Presentation.SlideMasterIdList ??= new SlideMasterIdList();
                    foreach (var slideAndSourceIndex in _slidesPositionsAndIds) {
                        // SlideNumber is one-based while the list is zero-based: slide 1 maps to
                        // index 0, and with 5 slides the numbers 0 or 6 are rejected.
                        var pptOpenXmlSlideIndex = slideAndSourceIndex.SlideNumber - 1;
                        if (pptOpenXmlSlideIndex < 0 || pptOpenXmlSlideIndex >= slideSourceList.ChildElements.Count) {
                            PuCommon.Model.Logging.LogHelper.Error($"Slides not copied to other presentation: slide number {slideAndSourceIndex.SlideNumber} is not present in source document '{_sourcePresentationPath}'.");
                            return false;
                        }

                        // The list entry must be a SlideId with a relationship ID, because the
                        // copy looks up the slide part by that ID.
                        if (!(slideSourceList.ChildElements[pptOpenXmlSlideIndex] is SlideId slideId) || slideId.RelationshipId == null) {
                            PuCommon.Model.Logging.LogHelper.Error($"Slides not copied to other presentation: slide number {slideAndSourceIndex.SlideNumber} has no relationship ID in source document '{_sourcePresentationPath}' (source file corrupted).");
                            return false;
                        }

                        // A fresh provider is made per slide and seeded from the destination as it
                        // stands now, so its IDs take into account masters added by earlier
                        // iterations.
                        var slideMasterIdOperator = new OpenXmlLayoutIdProvider();
                        slideMasterIdOperator.CalculateFirstId(destinationPresentationPart);
                        var slideCopy = new OpenXmlSlideCopy(destinationPresentationPart, sourcePresentationPart, slideMasterIdOperator);
                        var addedSlideId = slideCopy.CopySlideInPresentation(slideId.RelationshipId);
                        // Saving after each copy puts the new list entries into the presentation
                        // part before the next slide is processed.
                        destinationPresentationPart.Presentation.Save();

                        // Reports the destination slide ID back through the caller's object.
                        slideAndSourceIndex.SlideId = addedSlideId;
                    }
                }
            }

            return true;
        }
    }
}
