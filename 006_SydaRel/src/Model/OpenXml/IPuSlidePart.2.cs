/*
 * Internal abstraction over an Open XML SDK slide part. It exposes the slide's child parts as
 * typed IEnumerable sequences and lists its hyperlink, external and data relationships. The write
 * members add parts and relationships under ids the caller chooses. Parts returns IdPartPair
 * entries, and each entry pairs a relationship id with a part. OpenXmlPackage gives access to the
 * package the part belongs to.
 */
using DocumentFormat.OpenXml.Packaging;
using System;
using System.Collections.Generic;

namespace SydaRel.Model.OpenXml
{
    internal interface IPuSlidePart
    {

        IEnumerable<ChartPart> ChartParts { get; }

        IEnumerable<ExtendedChartPart> ExtendedChartParts { get; }

        IEnumerable<ImagePart> ImageParts { get; }

        IEnumerable<UserDefinedTagsPart> UserDefinedTagsParts { get; }

        IEnumerable<HyperlinkRelationship> HyperlinkRelationships { get; }

        IEnumerable<EmbeddedObjectPart> EmbeddedObjectParts { get; }

        IEnumerable<ExternalRelationship> ExternalRelationships { get; }

        IEnumerable<DiagramColorsPart> DiagramColorsParts { get; }

        IEnumerable<DiagramDataPart> DiagramDataParts { get; }

        IEnumerable<DiagramLayoutDefinitionPart> DiagramLayoutDefinitionParts { get; }

        IEnumerable<DiagramPersistLayoutPart> DiagramPersistLayoutParts { get; }

        IEnumerable<DiagramStylePart> DiagramStyleParts { get; }

        IEnumerable<Model3DReferenceRelationshipPart> Model3DReferenceRelationshipParts { get; }

        IEnumerable<IdPartPair> Parts { get; }

        IEnumerable<CustomXmlPart> CustomXmlParts { get; }

        IEnumerable<EmbeddedControlPersistenceBinaryDataPart> EmbeddedControlPersistenceBinaryDataParts { get; }

        IEnumerable<EmbeddedControlPersistencePart> EmbeddedControlPersistenceParts { get; }

        IEnumerable<VmlDrawingPart> VmlDrawingParts { get; }

        IEnumerable<DataPartReferenceRelationship> DataPartReferenceRelationships { get; }

        OpenXmlPackage OpenXmlPackage { get; }

        /// <summary>
        /// Each of the three media methods takes a MediaDataPart and an id string. Open Packaging
        /// Conventions require relationship ids to be unique within one part, so choose a fresh id
        /// for each call.
        /// </summary>
        void AddAudioReferenceRelationship(MediaDataPart mediaPart, string mediaAudioId);

        void AddVideoReferenceRelationship(MediaDataPart mediaPart, string mediaVideoId);

        void AddMediaReferenceRelationship(MediaDataPart mediaPart, string mediaMediaId);

        /// <summary>
        /// idOfPart is the relationship id the new part gets. GetIdOfPart maps a part back to its
        /// id.
        /// </summary>
        void AddPart(OpenXmlPart part, string idOfPart);

        string GetIdOfPart(OpenXmlPart part);

        /// <summary>
        /// isExternal sets the target mode: an external hyperlink points outside the package, and
        /// an internal one points to a location inside it.
        /// </summary>
        void AddHyperlinkRelationship(Uri uri, bool isExternal, string id);

        /// <summary>
        /// relationshipType is a URI string, because Open XML names relationship kinds with URIs.
        /// </summary>
        void AddExternalRelationship(string relationshipType, Uri externalUri, string id);
    }
}
