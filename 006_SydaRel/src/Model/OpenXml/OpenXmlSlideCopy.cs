/*
 * Copies one slide from a source presentation into a destination presentation, together with its
 * layout, slide master, notes, media and every related part it can reach. CopySlideInPresentation
 * is the entry point. CreateDestinationSlidePart and its helpers build the new parts and
 * relationships, then the caller registers the slide and master in the destination's ID lists.
 * Slide XML is read as text so that in-deck slide-jump hyperlinks can be neutralised before the
 * data is fed. Related parts are reattached under their source relationship IDs so the copied XML
 * still resolves. The shared layout ID provider supplies the master's layout ID and the master
 * list ID, each by its own GetNextId call.
 */
namespace SydaRel.Model.OpenXml {
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Presentation;
    using SydaRel.ViewModels.Library.Templates;
    internal class OpenXmlSlideCopy {
        /// <summary>
        /// Substitute for a matched slide-jump link: a link that does nothing and has an empty
        /// relationship ID, so it no longer points at a slide of the source deck.
        /// </summary>
        private const string INTERNAL_LINK_REPLACEMENT = "<a:hlinkClick action=\"ppaction://noaction\" r:id=\"\"/>";

        /// <summary>
        /// Matches an a:hlinkClick element whose action is hlinksldjump, with an optional ?num=N,
        /// and whose r:id starts with "r" and has 1 to 32 more characters. The two attributes may
        /// appear in either order, and a single optional space is allowed before the closing
        /// "/&gt;". Matching ignores case.
        /// </summary>
        private static readonly Regex _internalLinkRegex = new Regex("<a:hlinkClick (?:r:id=\"r.{1,32}\" action=\"ppaction:\\/\\/hlinksldjump(?:\\?num=\\d+)?\"|action=\"ppaction:\\/\\/hlinksldjump(?:\\?num=\\d+)?\" r:id=\"r.{1,32}\")\\s?\\/>", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        private readonly PresentationPart _destinationPresentationPart;
        private readonly OpenXmlLayoutIdProvider _layoutIdProvider;
        private readonly PresentationPart _sourcePresentationPart;

        public OpenXmlSlideCopy(PresentationPart destinationPresentationPart, PresentationPart sourcePresentationPart, OpenXmlLayoutIdProvider layoutIdProvider) {
            _destinationPresentationPart = destinationPresentationPart;
            _sourcePresentationPart = sourcePresentationPart;
            _layoutIdProvider = layoutIdProvider;
        }

        /// <summary>
        /// Copies the slide named by a relationship ID of the source presentation part and returns
        /// the slide ID it was given in the destination. The parts are created first; only then are
        /// the master and slide entries appended to the presentation's ID lists.
        /// </summary>
        public uint CopySlideInPresentation(string slideRelationshipId) {
            var destinationSlidePart = CreateDestinationSlidePart(slideRelationshipId, out var newSlidePartAndSlideRelationId);
            // A source slide without a layout leaves the copy without one, so an empty layout and
            // master are created here to keep the slide, layout and master chain complete.
            var destinationLayoutPart = destinationSlidePart.SlideLayoutPart ?? destinationSlidePart.AddNewPart<SlideLayoutPart>();
            var destinationMasterPart = destinationLayoutPart.SlideMasterPart ?? destinationLayoutPart.AddNewPart<SlideMasterPart>();

            // Makes every custom XML part of the master reachable from the presentation part as
            // well.
            AddMasterCustomXmlPartRelationship(destinationMasterPart, _destinationPresentationPart);

            //Now start connecting these things-up
            _destinationPresentationPart.AddPart(destinationMasterPart);
            //now assemble the slide to the layout
            var newLayoutId = _layoutIdProvider.GetNextId();
            // The new ID is one above the current maximum, which is never below 256. An empty list
            // gives 257; existing IDs 256 and 300 give 301.
            var newSlideId = OpenXmlSlideIdHelper.GetMaxSlideId(_destinationPresentationPart.Presentation.SlideIdList) + 1;
            // The master entry takes its ID from the same provider that numbered the master's
            // layout list, so the two draw from one sequence.
            var slideMasterId = new SlideMasterId {
                RelationshipId = _destinationPresentationPart.GetIdOfPart(destinationMasterPart),
                Id = newLayoutId
            };

            var slideId = new SlideId {
                RelationshipId = newSlidePartAndSlideRelationId,
                Id = newSlideId
            };

            // Either list may be absent in the destination; it is created before the append so the
            // new entries are not lost.
            _destinationPresentationPart.Presentation.SlideMasterIdList ??= new SlideMasterIdList();
            _destinationPresentationPart.Presentation.SlideIdList ??= new SlideIdList();
            _destinationPresentationPart.Presentation.SlideMasterIdList.Append(slideMasterId);
            _destinationPresentationPart.Presentation.SlideIdList.Append(slideId);

            return newSlideId;
        }

        /// <summary>
        /// Relates each custom XML part already attached to the master to the presentation part as
        /// well; it does nothing when the master has none.
        /// </summary>
        private static void AddMasterCustomXmlPartRelationship(SlideMasterPart destinationMasterPart, PresentationPart destinationPresentationPart) {
            foreach (var customXmlPart in destinationMasterPart.CustomXmlParts) {
                destinationPresentationPart.CreateRelationshipToPart(customXmlPart);
            }
        }

        /// <summary>
        /// Copies the slide part and, when the slide has a layout, a fresh layout and master under
        /// it. The new slide part's relationship ID is returned through the out parameter for use
        /// in the SlideId entry.
        /// </summary>
        private SlidePart CreateDestinationSlidePart(string slideRelationshipId, out string slidePartAndSlideRelationId) {
            var sourceSlidePart = (SlidePart)_sourcePresentationPart.GetPartById(slideRelationshipId);
            // The GUID gets a letter prefix so the relationship ID always begins with a letter,
            // since a GUID string may begin with a digit. A new GUID keeps it distinct from the
            // IDs already in the presentation.
            slidePartAndSlideRelationId = "a" + System.Guid.NewGuid();
            var destinationSlidePart = CopySlide(sourceSlidePart, slidePartAndSlideRelationId);
            var sourceLayoutPart = sourceSlidePart.SlideLayoutPart;
            if (sourceLayoutPart == null) {
                return destinationSlidePart;
            }

            var destinationLayoutPart = CopySlideLayout(destinationSlidePart, sourceLayoutPart);
            CopySlideMaster(destinationLayoutPart, sourceLayoutPart.SlideMasterPart);
            return destinationSlidePart;
        }

        /// <summary>
        /// Creates the slide part under the given relationship ID, fills it with the rewritten XML,
        /// reattaches its related parts, and then copies the notes slide if there is one.
        /// </summary>
        private SlidePart CopySlide(SlidePart sourceSlidePart, string slidePartAndSlideRelationId) {
            var destinationSlidePart = _destinationPresentationPart.AddNewPart<SlidePart>(slidePartAndSlideRelationId);
            FeedSlideData(destinationSlidePart, sourceSlidePart);
            // The wrappers let CopyCommonParts handle slide, layout, master and notes parts
            // through one interface.
            CopyCommonParts(new PuSlidePart(destinationSlidePart), new PuSlidePart(sourceSlidePart));
            if (sourceSlidePart.NotesSlidePart != null) {
                CopySlideNotes(destinationSlidePart, sourceSlidePart.NotesSlidePart);
            }

            return destinationSlidePart;
        }

        /// <summary>
        /// The slide XML is read into a string so the regex can replace internal jump links. It is
        /// then re-encoded as UTF-8 and fed to the new part, replacing any content it had.
        /// </summary>
        private static void FeedSlideData(SlidePart slidePart, SlidePart sourceSlidePart) {
            string slideStreamData;
            using (var sr = new StreamReader(sourceSlidePart.GetStream())) {
                slideStreamData = _internalLinkRegex.Replace(sr.ReadToEnd(), INTERNAL_LINK_REPLACEMENT);
            }

            using var ms = new MemoryStream(Encoding.UTF8.GetBytes(slideStreamData));
            slidePart.FeedData(ms);
        }

        /// <summary>
        /// The notes XML is copied without the link rewriting applied to slides. The notes part
        /// gets a back-relationship to its slide, then its own related parts and a notes master.
        /// </summary>
        private void CopySlideNotes(SlidePart slidePart, NotesSlidePart notesSlidePart) {
            var destinationNotesPart = slidePart.AddNewPart<NotesSlidePart>();
            destinationNotesPart.FeedData(notesSlidePart.GetStream());
            destinationNotesPart.AddPart(slidePart);
            CopyCommonParts(new PuNotesSlidePart(destinationNotesPart), new PuNotesSlidePart(notesSlidePart));
            if (notesSlidePart.NotesMasterPart == null) {
                return;
            }

            var sourceNotesMasterPart = notesSlidePart.NotesMasterPart;
            // A destination holds one notes master. An existing one is reused, and the source's is
            // copied only when the destination has none.
            var destinationNotesMasterPart = _destinationPresentationPart.NotesMasterPart;
            if (destinationNotesMasterPart == null) {
                destinationNotesMasterPart = _destinationPresentationPart.AddNewPart<NotesMasterPart>();
                destinationNotesMasterPart.FeedData(sourceNotesMasterPart.GetStream());
            }

            // The source theme is attached only when the destination notes master has no theme
            // yet, so an existing theme is kept.
            if (sourceNotesMasterPart.ThemePart != null && destinationNotesMasterPart.ThemePart == null) {
                destinationNotesMasterPart.AddPart(sourceNotesMasterPart.ThemePart);
            }

            // Links the copied notes to the reused or newly created notes master.
            destinationNotesPart.AddPart(destinationNotesMasterPart);
        }

        /// <summary>
        /// Creates a new layout under the slide with the source layout's XML unchanged and
        /// reattaches the layout's related parts under their source IDs.
        /// </summary>
        private SlideLayoutPart CopySlideLayout(SlidePart slidePart, SlideLayoutPart sourceLayoutPart) {
            var destinationLayoutPart = slidePart.AddNewPart<SlideLayoutPart>();
            destinationLayoutPart.FeedData(sourceLayoutPart.GetStream());
            CopyCommonParts(new PuLayoutPart(destinationLayoutPart), new PuLayoutPart(sourceLayoutPart));
            return destinationLayoutPart;
        }

        /// <summary>
        /// Creates a master part under the presentation and makes it the layout's master before any
        /// data is fed. With no source master the empty master stays linked.
        /// </summary>
        private void CopySlideMaster(SlideLayoutPart layoutPart, SlideMasterPart sourceMasterPart) {
            var destinationMasterPart = _destinationPresentationPart.AddNewPart<SlideMasterPart>();
            layoutPart.AddPart(destinationMasterPart);
            if (sourceMasterPart == null) {
                return;
            }

            // The master's layout list is rewritten to name only the copied layout, under a new
            // layout ID and relationship "rId1". The next line creates that exact relationship
            // from master to layout so the reference resolves.
            FeedMasterSlideData(destinationMasterPart, sourceMasterPart, _layoutIdProvider.GetNextId(), "rId1");
            destinationMasterPart.AddPart(layoutPart, "rId1");
            CopyCommonParts(new PuMasterPart(destinationMasterPart), new PuMasterPart(sourceMasterPart));
            if (sourceMasterPart.ThemePart != null) {
                destinationMasterPart.AddPart(sourceMasterPart.ThemePart);
            }
        }

        /// <summary>
        /// Copies the master XML as text and replaces the whole p:sldLayoutIdLst element, from its
        /// opening to its closing tag, with a single entry built from layoutId and layoutRelId. For
        /// example, with ID 2147483650 and "rId1" the master keeps all its other markup but lists
        /// only that one layout.
        /// </summary>
        private static void FeedMasterSlideData(SlideMasterPart masterPart, SlideMasterPart sourceMasterPart, uint layoutId, string layoutRelId) {
            var layoutIdList = $"<p:sldLayoutIdLst><p:sldLayoutId id=\"{layoutId}\" r:id=\"{layoutRelId}\"/></p:sldLayoutIdLst>";
            string masterStreamData = null;
            using (var sr = new StreamReader(sourceMasterPart.GetStream())) {
                var masterContent = sr.ReadToEnd();
                var layoutIdListStart = masterContent.IndexOf("<p:sldLayoutIdLst>", System.StringComparison.InvariantCulture);
                if (layoutIdListStart > -1) {
                    masterStreamData = masterContent.Substring(0, layoutIdListStart) + layoutIdList;
                    layoutIdListStart = masterContent.IndexOf("</p:sldLayoutIdLst>", layoutIdListStart, System.StringComparison.InvariantCulture);
                    masterStreamData += masterContent.Substring(layoutIdListStart + "</p:sldLayoutIdLst>".Length);
                }
            }

            // When the source master has no layout ID list, nothing is fed and the new master part
            // keeps no data from the source.
            if (masterStreamData == null) {
                return;
            }

            using var ms = new MemoryStream(Encoding.UTF8.GetBytes(masterStreamData));
            masterPart.FeedData(ms);
        }

        /// <summary>
        /// Reattaches to the destination each kind of part related to the source, using the
        /// relationship ID it had in the source, so references in the copied XML keep pointing to
        /// the right parts. Hyperlinks and external relationships are recreated with their URIs and
        /// IDs, and media are copied into new data parts by CopyMedia.
        /// </summary>
        private void CopyCommonParts(IPuSlidePart destinationSlidePart, IPuSlidePart sourceSlidePart) {
            //now add each part in reliance on the IDs, this is the only way they get connected.
            foreach (var part in sourceSlidePart.ChartParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.ExtendedChartParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.ImageParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.UserDefinedTagsParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var hyperlink in sourceSlidePart.HyperlinkRelationships) {
                destinationSlidePart.AddHyperlinkRelationship(hyperlink.Uri, hyperlink.IsExternal, hyperlink.Id);
            }

            foreach (var part in sourceSlidePart.EmbeddedObjectParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var edl in sourceSlidePart.ExternalRelationships) {
                destinationSlidePart.AddExternalRelationship(edl.RelationshipType, edl.Uri, edl.Id);
            }

            foreach (var part in sourceSlidePart.DiagramColorsParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.DiagramDataParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.DiagramLayoutDefinitionParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.DiagramPersistLayoutParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.DiagramStyleParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.Model3DReferenceRelationshipParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            CopyMedia(destinationSlidePart, sourceSlidePart);
            // Any related part of a kind without its own typed collection arrives as an
            // ExtendedPart and is reattached here under its original relationship ID.
            foreach (var part in sourceSlidePart.Parts) {
                if (part.OpenXmlPart is ExtendedPart) {
                    destinationSlidePart.AddPart(part.OpenXmlPart, part.RelationshipId);
                }
            }

            foreach (var customXmlPart in sourceSlidePart.CustomXmlParts) {
                var relationshipId = sourceSlidePart.GetIdOfPart(customXmlPart);
                // Custom XML parts whose URI begins with "/customxml" in any case are added to the
                // destination presentation first, and the part that call returns is the one
                // related here. Other custom XML parts are related directly.
                var relationshipCustomXmlPart = customXmlPart.Uri.OriginalString.StartsWith("/customxml", System.StringComparison.InvariantCultureIgnoreCase) //workaround for PowerPoint 2016; in case of wrong relationship type
                    ? _destinationPresentationPart.AddPart(customXmlPart)
                    : customXmlPart;

                destinationSlidePart.AddPart(relationshipCustomXmlPart, relationshipId);
            }

            foreach (var part in sourceSlidePart.EmbeddedControlPersistenceBinaryDataParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.EmbeddedControlPersistenceParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }

            foreach (var part in sourceSlidePart.VmlDrawingParts) {
                destinationSlidePart.AddPart(part, sourceSlidePart.GetIdOfPart(part));
            }
        }

        /// <summary>
        /// Gathers the audio, video and media relationship IDs that refer to one media data part,
        /// so the data is copied once and each reference is then recreated against that copy.
        /// </summary>
        private class Media {
            public Media(MediaDataPart dataPart) {
                DataPart = dataPart;
            }

            public MediaDataPart DataPart { get; }

            public string AudioId { get; set; }

            public string VideoId { get; set; }

            public string MediaId { get; set; }
        }

        /// <summary>
        /// Media data parts belong to the package, not to a slide. They are grouped by URI, copied
        /// into new data parts of the destination package, and referenced again under the source
        /// relationship IDs.
        /// </summary>
        private static void CopyMedia(IPuSlidePart destinationSlidePart, IPuSlidePart sourceSlidePart) {
            var mediaPerUri = new Dictionary<string, Media>();
            Media GetMedia(DataPartReferenceRelationship dataPartReference) {
                // Keys on the data part's URI string, so an audio and a media relationship to the
                // same file share one entry. A second relationship of the same kind to that file
                // replaces the stored ID.
                if (!mediaPerUri.TryGetValue(dataPartReference.Uri.OriginalString, out var media)) {
                    media = new Media((MediaDataPart)dataPartReference.DataPart);
                    mediaPerUri.Add(dataPartReference.Uri.OriginalString, media);
                }

                return media;
            }

            foreach (var part in sourceSlidePart.DataPartReferenceRelationships) {
                if (part is AudioReferenceRelationship) {
                    GetMedia(part).AudioId = part.Id;
                } else if (part is MediaReferenceRelationship) {
                    GetMedia(part).MediaId = part.Id;
                } else if (part is VideoReferenceRelationship) {
                    GetMedia(part).VideoId = part.Id;
                }
            }

            foreach (var media in mediaPerUri.Values) {
                // The new data part keeps the source content type and file extension, for example
                // ".mp4", taken from the source part's URI.
                var mediaPart = destinationSlidePart.OpenXmlPackage.CreateMediaDataPart(media.DataPart.ContentType, Path.GetExtension(media.DataPart.Uri.OriginalString));
                mediaPart.FeedData(media.DataPart.GetStream());

                if (!string.IsNullOrEmpty(media.AudioId)) {
                    destinationSlidePart.AddAudioReferenceRelationship(mediaPart, media.AudioId);
                }

                if (!string.IsNullOrEmpty(media.VideoId)) {
                    destinationSlidePart.AddVideoReferenceRelationship(mediaPart, media.VideoId);
                }

                if (!string.IsNullOrEmpty(media.MediaId)) {
                    destinationSlidePart.AddMediaReferenceRelationship(mediaPart, media.MediaId);
                }
            }
        }
    }
}
