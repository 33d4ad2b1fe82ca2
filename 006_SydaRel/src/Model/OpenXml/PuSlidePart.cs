/*
 * Adapts a slide part to IPuSlidePart by forwarding every property and method to the wrapped
 * SlidePart; it keeps no state beyond that reference. The add and id methods cast the part to
 * OpenXmlPartContainer and call the container's relationship methods. Unlike the notes adapter,
 * this one forwards embedded control persistence parts and media reference relationships. Both
 * adapters expose the same members but behave differently in those two.
 */
using DocumentFormat.OpenXml.Packaging;
using System;
using System.Collections.Generic;

namespace SydaRel.Model.OpenXml
{
    class PuSlidePart : IPuSlidePart
    {
        /// <summary>
        /// The constructor does not check this for null, so a null slide part only fails, with a
        /// NullReferenceException, when a member is first used.
        /// </summary>
        private readonly SlidePart slidePart;

        public PuSlidePart(SlidePart slidePart)
        {
            this.slidePart = slidePart;
        }

        /// <summary>
        /// Each property reads live from the wrapped part on access and nothing is cached, so parts
        /// added later are visible through the same wrapper.
        /// </summary>
        public IEnumerable<ChartPart> ChartParts => slidePart.ChartParts;

        public IEnumerable<ExtendedChartPart> ExtendedChartParts => slidePart.ExtendedChartParts;

        public IEnumerable<ImagePart> ImageParts => slidePart.ImageParts;

        public IEnumerable<UserDefinedTagsPart> UserDefinedTagsParts => slidePart.UserDefinedTagsParts;

        public IEnumerable<HyperlinkRelationship> HyperlinkRelationships => slidePart.HyperlinkRelationships;

        public IEnumerable<EmbeddedObjectPart> EmbeddedObjectParts => slidePart.EmbeddedObjectParts;

        public IEnumerable<ExternalRelationship> ExternalRelationships => slidePart.ExternalRelationships;

        public IEnumerable<DiagramColorsPart> DiagramColorsParts => slidePart.DiagramColorsParts;

        public IEnumerable<DiagramDataPart> DiagramDataParts => slidePart.DiagramDataParts;

        public IEnumerable<DiagramLayoutDefinitionPart> DiagramLayoutDefinitionParts => slidePart.DiagramLayoutDefinitionParts;

        public IEnumerable<DiagramPersistLayoutPart> DiagramPersistLayoutParts => slidePart.DiagramPersistLayoutParts;

        public IEnumerable<DiagramStylePart> DiagramStyleParts => slidePart.DiagramStyleParts;

        public IEnumerable<Model3DReferenceRelationshipPart> Model3DReferenceRelationshipParts => slidePart.Model3DReferenceRelationshipParts;

        public IEnumerable<IdPartPair> Parts => slidePart.Parts;

        public IEnumerable<CustomXmlPart> CustomXmlParts => slidePart.CustomXmlParts;

        public IEnumerable<EmbeddedControlPersistenceBinaryDataPart> EmbeddedControlPersistenceBinaryDataParts => slidePart.EmbeddedControlPersistenceBinaryDataParts;

        /// <summary>
        /// Forwarded here, so it returns whatever the slide part holds, whereas the notes adapter
        /// always returns an empty sequence for this member.
        /// </summary>
        public IEnumerable<EmbeddedControlPersistencePart> EmbeddedControlPersistenceParts => slidePart.EmbeddedControlPersistenceParts;

        public IEnumerable<VmlDrawingPart> VmlDrawingParts => slidePart.VmlDrawingParts;

        public IEnumerable<DataPartReferenceRelationship> DataPartReferenceRelationships => slidePart.DataPartReferenceRelationships;

        public OpenXmlPackage OpenXmlPackage => slidePart.OpenXmlPackage;

        public void AddAudioReferenceRelationship(MediaDataPart mediaPart, string mediaAudioId)
        {
            slidePart.AddAudioReferenceRelationship(mediaPart, mediaAudioId);
        }

        public void AddVideoReferenceRelationship(MediaDataPart mediaPart, string mediaVideoId)
        {
            slidePart.AddVideoReferenceRelationship(mediaPart, mediaVideoId);
        }

        public void AddMediaReferenceRelationship(MediaDataPart mediaPart, string mediaMediaId)
        {
            // Creates the relationship on the slide part, whereas the same call on the notes
            // adapter creates nothing.
            slidePart.AddMediaReferenceRelationship(mediaPart, mediaMediaId);
        }

        public void AddPart(OpenXmlPart part, string idOfPart)
        {
            ((OpenXmlPartContainer)slidePart).AddPart(part, idOfPart);
        }

        /// <summary>
        /// Returns the relationship id under which the slide part refers to the given part, the
        /// counterpart of the id passed to AddPart.
        /// </summary>
        public string GetIdOfPart(OpenXmlPart part)
        {
            return ((OpenXmlPartContainer)slidePart).GetIdOfPart(part);
        }

        public void AddHyperlinkRelationship(Uri uri, bool isExternal, string id)
        {
            ((OpenXmlPartContainer)slidePart).AddHyperlinkRelationship(uri, isExternal, id);
        }

        public void AddExternalRelationship(string relationshipType, Uri externalUri, string id)
        {
            ((OpenXmlPartContainer)slidePart).AddExternalRelationship(relationshipType, externalUri, id);
        }
    }
}
