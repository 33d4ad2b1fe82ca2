/*
 * Adapts a notes slide part to IPuSlidePart, so notes can be handled through the same members as
 * slides. Most members forward directly to the wrapped NotesSlidePart. The add and id methods cast
 * it to OpenXmlPartContainer and call the container's relationship methods. Two members differ:
 * EmbeddedControlPersistenceParts always yields an empty sequence, and
 * AddMediaReferenceRelationship does nothing.
 */
using DocumentFormat.OpenXml.Packaging;
using System.Collections.Generic;
using System;

namespace SydaRel.Model.OpenXml
{
    class PuNotesSlidePart : IPuSlidePart
    {
        /// <summary>
        /// The constructor does not check this for null, so a null part only fails, with a
        /// NullReferenceException, on the first member access.
        /// </summary>
        private readonly NotesSlidePart _notesPart;

        public PuNotesSlidePart(NotesSlidePart notesPart)
        {
            _notesPart = notesPart;
        }

        /// <summary>
        /// Like the other properties, this reads the wrapped part on every access and caches
        /// nothing. Results therefore reflect parts added after the wrapper was created.
        /// </summary>
        public IEnumerable<ChartPart> ChartParts => _notesPart.ChartParts;

        public IEnumerable<ExtendedChartPart> ExtendedChartParts => _notesPart.ExtendedChartParts;

        public IEnumerable<ImagePart> ImageParts => _notesPart.ImageParts;

        public IEnumerable<UserDefinedTagsPart> UserDefinedTagsParts => _notesPart.UserDefinedTagsParts;

        public IEnumerable<HyperlinkRelationship> HyperlinkRelationships => _notesPart.HyperlinkRelationships;

        public IEnumerable<EmbeddedObjectPart> EmbeddedObjectParts => _notesPart.EmbeddedObjectParts;

        public IEnumerable<ExternalRelationship> ExternalRelationships => _notesPart.ExternalRelationships;

        public IEnumerable<DiagramColorsPart> DiagramColorsParts => _notesPart.DiagramColorsParts;

        public IEnumerable<DiagramDataPart> DiagramDataParts => _notesPart.DiagramDataParts;

        public IEnumerable<DiagramLayoutDefinitionPart> DiagramLayoutDefinitionParts => _notesPart.DiagramLayoutDefinitionParts;

        public IEnumerable<DiagramPersistLayoutPart> DiagramPersistLayoutParts => _notesPart.DiagramPersistLayoutParts;

        public IEnumerable<DiagramStylePart> DiagramStyleParts => _notesPart.DiagramStyleParts;

        public IEnumerable<Model3DReferenceRelationshipPart> Model3DReferenceRelationshipParts => _notesPart.Model3DReferenceRelationshipParts;

        public IEnumerable<IdPartPair> Parts => _notesPart.Parts;

        public IEnumerable<CustomXmlPart> CustomXmlParts => _notesPart.CustomXmlParts;

        public IEnumerable<EmbeddedControlPersistenceBinaryDataPart> EmbeddedControlPersistenceBinaryDataParts => _notesPart.EmbeddedControlPersistenceBinaryDataParts;

        /// <summary>
        /// Does not consult the wrapped part at all; it returns the shared empty array, so callers
        /// enumerating control persistence parts for notes always get zero items.
        /// </summary>
        public IEnumerable<EmbeddedControlPersistencePart> EmbeddedControlPersistenceParts => Array.Empty<EmbeddedControlPersistencePart>();

        public IEnumerable<VmlDrawingPart> VmlDrawingParts => _notesPart.VmlDrawingParts;

        public IEnumerable<DataPartReferenceRelationship> DataPartReferenceRelationships => _notesPart.DataPartReferenceRelationships;

        public OpenXmlPackage OpenXmlPackage => _notesPart.OpenXmlPackage;

        public void AddAudioReferenceRelationship(MediaDataPart mediaPart, string mediaAudioId)
        {
            _notesPart.AddAudioReferenceRelationship(mediaPart, mediaAudioId);
        }

        public void AddVideoReferenceRelationship(MediaDataPart mediaPart, string mediaVideoId)
        {
            _notesPart.AddVideoReferenceRelationship(mediaPart, mediaVideoId);
        }

        /// <summary>
        /// The call returns without creating any relationship, so the given id stays unused. The
        /// audio and video methods above are the forwarding alternatives for notes.
        /// </summary>
        public void AddMediaReferenceRelationship(MediaDataPart mediaPart, string mediaMediaId)
        {
            // No methods on notes part for switching between audio media and video relationships
        }

        /// <summary>
        /// The supplied id becomes the relationship id under which the notes part refers to the
        /// added part.
        /// </summary>
        public void AddPart(OpenXmlPart part, string idOfPart)
        {
            ((OpenXmlPartContainer)_notesPart).AddPart(part, idOfPart);
        }

        public string GetIdOfPart(OpenXmlPart part)
        {
            return ((OpenXmlPartContainer)_notesPart).GetIdOfPart(part);
        }

        public void AddHyperlinkRelationship(Uri uri, bool isExternal, string id)
        {
            ((OpenXmlPartContainer)_notesPart).AddHyperlinkRelationship(uri, isExternal, id);
        }

        public void AddExternalRelationship(string relationshipType, Uri externalUri, string id)
        {
            ((OpenXmlPartContainer)_notesPart).AddExternalRelationship(relationshipType, externalUri, id);
        }
    }
}
