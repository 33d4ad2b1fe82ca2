/*
 * Removes the slide at a zero-based position from the presentation in a stream. The slide's entry
 * is taken out of the slide ID list, the presentation is saved, and then the slide part is
 * deleted. The removed slide's ID is exposed through DeletedSlideId.
 */
namespace SydaRel.Model.OpenXml {
    using System;
    using System.IO;
    using System.Linq;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Presentation;
    using ZaltaVan.Model.OpenXml;
    internal class OpenXmlSlidesDeleteAction : IOpenXmlUpdateAction {
        private const uint SLIDE_NOT_FOUND = 0;

        private readonly int _slideIndex;

        public OpenXmlSlidesDeleteAction(int slideIndex) {
            _slideIndex = slideIndex;
        }

        /// <summary>
        /// Set only on success. After a failed call it keeps its previous value, which is 0 before
        /// any success.
        /// </summary>
        public uint DeletedSlideId { get; private set; }

        public bool UpdatePackage(Stream packageStream) {
            using (var package = PresentationDocument.Open(packageStream, true)) {
                var presentationPart = package.PresentationPart;
                if (presentationPart == null) {
                    return false;
                }

                var slidePartsCount = presentationPart.SlideParts.Count();
                // Valid indexes run from 0 to the number of slide parts minus one; with 3 slides,
                // 3 returns false.
                if (_slideIndex < 0 || _slideIndex >= slidePartsCount) {
                    return false;
                }

                var presentation = presentationPart.Presentation;
                var slideIdList = presentation.SlideIdList;
                if (slideIdList == null) {
                    return false;
                }

                // An entry at that position that is not a SlideId, or that lacks a relationship
                // ID, makes the call return false without changing anything.
                var slideToDelete = slideIdList.ChildElements[_slideIndex] as SlideId;
                var slideRelId = (string)slideToDelete?.RelationshipId;
                if (slideToDelete == null || slideRelId == null) {
                    return false;
                }

                // The list entry is removed and saved before the part is deleted, and the
                // relationship ID read beforehand still locates the part to delete.
                slideIdList.RemoveChild(slideToDelete);
                presentation.Save();
                var slidePart = (SlidePart)presentationPart.GetPartById(slideRelId);
                presentationPart.DeletePart(slidePart);
                DeletedSlideId = slideToDelete.Id;
                return true;
            }
        }
    }
}
