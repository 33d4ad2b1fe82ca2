/*
 * Finds the highest ID in a slide list or slide master list, with a floor applied so that the next
 * ID a caller derives by adding one stays in the allowed range.
 */
namespace SydaRel.Model.OpenXml {
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Presentation;
    internal static class OpenXmlSlideIdHelper {
        private const uint MINIMUM_ID_FOR_SLIDE = 256;
        private const uint MINIMUM_ID_FOR_MASTER_SLIDE = 2147483648;
        /// <summary>
        /// Returns the highest master ID in the list, but never less than 2147483648; a null list
        /// returns that floor unchanged.
        /// </summary>
        public static uint GetMaxSlideMasterId(SlideMasterIdList slideMasterIdList) {
            var currentMaxId = MINIMUM_ID_FOR_MASTER_SLIDE;
            if (slideMasterIdList == null) {
                return currentMaxId;
            }

            foreach (var id in slideMasterIdList.Elements<SlideMasterId>()) {
                var oldId = id.Id;
                if (oldId > currentMaxId) {
                    currentMaxId = oldId;
                }
            }

            return currentMaxId;
        }

        /// <summary>
        /// Returns the highest slide ID, never less than 256. A null or empty list gives 256, so a
        /// caller adding one gets 257.
        /// </summary>
        public static uint GetMaxSlideId(SlideIdList slideMasterIdList) {
            var currentMaxId = MINIMUM_ID_FOR_SLIDE;
            if (slideMasterIdList == null) {
                return currentMaxId;
            }

            foreach (var id in slideMasterIdList.Elements<SlideId>()) {
                var oldId = id.Id;
                if (oldId > currentMaxId) {
                    currentMaxId = oldId;
                }
            }

            return currentMaxId;
        }
    }
}
