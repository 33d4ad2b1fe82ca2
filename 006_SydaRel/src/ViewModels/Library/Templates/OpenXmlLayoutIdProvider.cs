using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Presentation;

// ReSharper disable once CheckNamespace

namespace SydaRel.ViewModels.Library.Templates
{
    internal class OpenXmlLayoutIdProvider
    {
        private const uint MINIMUM_ID_FOR_MASTER_SLIDE = 2147483648;

        /// <summary>
        /// Attribute order differs between writers, so each alternative captures the id in its own
        /// group; only one of groups 1 and 2 succeeds per match.
        /// </summary>
        private readonly Regex _captureLayoutIdRegex = new Regex(@"<p:sldLayoutId (?:id=""(\d+)"" r:id=""\w+""|r:id=""\w+"" id=""(\d+)"")\s?/>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// One below 2147483648, so an unset provider hands out 2147483648 first.
        /// </summary>
        private uint _layoutId = 2147483647;

        public uint GetNextId()
        {
            // Pre-increment: the stored value is the last id used, never the next one.
            _layoutId++;
            return _layoutId;
        }

        public void CalculateFirstId(PresentationPart presentationPart)
        {
            const uint forSlideMaster = MINIMUM_ID_FOR_MASTER_SLIDE;
            // First we look for the presentation id list collection.
            SlideMasterIdList slideMasterIdList = presentationPart.Presentation.SlideMasterIdList;
            uint minimumIdForLayout = forSlideMaster;

            // If that collection is null, well, probably we don't have any slide master yet, so we start counting from 2147483648.
            if (slideMasterIdList == null)
            {
                // Stored as one below the minimum so the first GetNextId returns 2147483648.
                _layoutId = minimumIdForLayout-1;
                return;
            }

            // If we already have some slide masters, we are gonna go through all ids and take the maximum.
            foreach (SlideMasterId slideMasterId in slideMasterIdList.Elements<SlideMasterId>())
            {
                // Master and layout ids share one number space, so master ids raise the floor too.
                uint v = (uint)slideMasterId.Id;
                if (v > minimumIdForLayout)
                    minimumIdForLayout = v;
            }

            // Now that we have a first id for the layouts, we need to go through all slide master parts one by one. We read everything and extract
            // the id for all the layouts on every slide master. Since the id must be unique in the whole PPTX, we must also assure that the
            // id we take is greater than or equal to the first id for the slide masters. This is important if we get no slide masters.
            foreach (SlideMasterPart slideMasterPart in presentationPart.SlideMasterParts)
            {
                // Layout ids are read from the raw master XML instead of the typed part. An id
                // that fails to parse is skipped.
                using (var streamReader = new StreamReader(slideMasterPart.GetStream()))
                    foreach (Match match in _captureLayoutIdRegex.Matches(streamReader.ReadToEnd()))
                        // The matches may be either in this order, or depending on the version of Office, in the exact opposite order.
                        if (uint.TryParse(match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value, out uint layoutId) && layoutId > minimumIdForLayout)
                            minimumIdForLayout = layoutId;
            }

            // We store the minimum id for the layout we got or can use.
            _layoutId = minimumIdForLayout;
        }
    }
}
