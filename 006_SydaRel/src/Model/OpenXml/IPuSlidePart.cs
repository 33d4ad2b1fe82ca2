/*
 * Gives slide layout parts and slide master parts one shared interface, so code that reads or adds
 * child parts and relationships can handle either kind through the same members. PuLayoutPart and
 * PuMasterPart each hold one Open XML SDK part, taken in the constructor, and forward every
 * property read and method call straight to it with no added logic, caching or checks. Results and
 * exceptions are therefore those of the wrapped SDK part, and anything added through a wrapper is
 * attached to that wrapped part inside the package that owns it.
 */
using DocumentFormat.OpenXml.Packaging;
using System;
using System.Collections.Generic;

namespace SydaRel.Model.OpenXml
{
    /// <summary>
    /// Each member mirrors a same-named member of the SDK's slide layout and slide master parts, so
    /// each implementation is a one-line forward; adding a member here means adding a matching
    /// forward in both classes below.
    /// </summary>
    internal interface IPuSlidePart
    {
        IEnumerable<ChartPart> ChartParts { get; }

        IEnumerable<ExtendedChartPart> ExtendedChartParts { get; }

        IEnumerable<ImagePart> ImageParts { get; }

        IEnumerable<UserDefinedTagsPart> UserDefinedTagsParts { get; }

        /// <summary>
        /// Hyperlink and external relationships point at targets rather than at child parts, so
        /// they are exposed as relationships and not as parts.
        /// </summary>
        IEnumerable<HyperlinkRelationship> HyperlinkRelationships { get; }

        IEnumerable<EmbeddedObjectPart> EmbeddedObjectParts { get; }

        IEnumerable<ExternalRelationship> ExternalRelationships { get; }

        IEnumerable<DiagramColorsPart> DiagramColorsParts { get; }

        IEnumerable<DiagramDataPart> DiagramDataParts { get; }

        IEnumerable<DiagramLayoutDefinitionPart> DiagramLayoutDefinitionParts { get; }

        IEnumerable<DiagramPersistLayoutPart> DiagramPersistLayoutParts { get; }

        IEnumerable<DiagramStylePart> DiagramStyleParts { get; }

        IEnumerable<Model3DReferenceRelationshipPart> Model3DReferenceRelationshipParts { get; }

        /// <summary>
        /// Lists every child part together with the relationship id that links it, unlike the typed
        /// collections above, which each hold only one kind of part.
        /// </summary>
        IEnumerable<IdPartPair> Parts { get; }

        IEnumerable<CustomXmlPart> CustomXmlParts { get; }

        IEnumerable<EmbeddedControlPersistenceBinaryDataPart> EmbeddedControlPersistenceBinaryDataParts { get; }

        IEnumerable<EmbeddedControlPersistencePart> EmbeddedControlPersistenceParts { get; }

        IEnumerable<VmlDrawingPart> VmlDrawingParts { get; }

        IEnumerable<DataPartReferenceRelationship> DataPartReferenceRelationships { get; }

        /// <summary>
        /// The package that owns the wrapped layout or master part, read from that part on each
        /// access.
        /// </summary>
        OpenXmlPackage OpenXmlPackage { get; }

        /// <summary>
        /// These three methods link an existing MediaDataPart to the wrapped part under the
        /// relationship id the caller gives; the audio, video and plain media forms differ only in
        /// the relationship type recorded.
        /// </summary>
        void AddAudioReferenceRelationship(MediaDataPart mediaPart, string mediaAudioId);

        void AddVideoReferenceRelationship(MediaDataPart mediaPart, string mediaVideoId);

        void AddMediaReferenceRelationship(MediaDataPart mediaPart, string mediaMediaId);

        /// <summary>
        /// Attaches a part under a caller-supplied relationship id; GetIdOfPart works the other
        /// way, from an attached part back to its id.
        /// </summary>
        void AddPart(OpenXmlPart part, string idOfPart);

        string GetIdOfPart(OpenXmlPart part);

        /// <summary>
        /// Both relationship methods take the id from the caller, so the relationship ids are the
        /// caller's to choose and are not generated here.
        /// </summary>
        void AddHyperlinkRelationship(Uri uri, bool isExternal, string id);

        void AddExternalRelationship(string relationshipType, Uri externalUri, string id);
    }

    /// <summary>
    /// Adapter over one SlideLayoutPart that lets layout parts be passed wherever an IPuSlidePart
    /// is expected.
    /// </summary>
    internal class PuLayoutPart : IPuSlidePart
    {
        /// <summary>
        /// The only state: the wrapped layout part, assigned once in the constructor and read by
        /// every member.
        /// </summary>
        private SlideLayoutPart _slideLayoutPart;

        /// <summary>
        /// Stores the part as given; a null argument is not rejected here and surfaces as a
        /// NullReferenceException on the first member used.
        /// </summary>
        public PuLayoutPart(SlideLayoutPart slideLayoutPart)
        {
            _slideLayoutPart = slideLayoutPart;
        }

        /// <summary>
        /// Each collection property is fetched from the wrapped part on every access rather than
        /// cached in this class.
        /// </summary>
        public IEnumerable<ChartPart> ChartParts => _slideLayoutPart.ChartParts;

        public IEnumerable<ExtendedChartPart> ExtendedChartParts => _slideLayoutPart.ExtendedChartParts;

        public IEnumerable<ImagePart> ImageParts => _slideLayoutPart.ImageParts;

        public IEnumerable<UserDefinedTagsPart> UserDefinedTagsParts => _slideLayoutPart.UserDefinedTagsParts;

        public IEnumerable<HyperlinkRelationship> HyperlinkRelationships => _slideLayoutPart.HyperlinkRelationships;

        public IEnumerable<EmbeddedObjectPart> EmbeddedObjectParts => _slideLayoutPart.EmbeddedObjectParts;

        public IEnumerable<ExternalRelationship> ExternalRelationships => _slideLayoutPart.ExternalRelationships;

        public IEnumerable<DiagramColorsPart> DiagramColorsParts => _slideLayoutPart.DiagramColorsParts;

        public IEnumerable<DiagramDataPart> DiagramDataParts => _slideLayoutPart.DiagramDataParts;

        public IEnumerable<DiagramLayoutDefinitionPart> DiagramLayoutDefinitionParts => _slideLayoutPart.DiagramLayoutDefinitionParts;

        public IEnumerable<DiagramPersistLayoutPart> DiagramPersistLayoutParts => _slideLayoutPart.DiagramPersistLayoutParts;

        public IEnumerable<DiagramStylePart> DiagramStyleParts => _slideLayoutPart.DiagramStyleParts;

        public IEnumerable<Model3DReferenceRelationshipPart> Model3DReferenceRelationshipParts => _slideLayoutPart.Model3DReferenceRelationshipParts;

        public IEnumerable<IdPartPair> Parts => _slideLayoutPart.Parts;

        public IEnumerable<CustomXmlPart> CustomXmlParts => _slideLayoutPart.CustomXmlParts;

        public IEnumerable<EmbeddedControlPersistenceBinaryDataPart> EmbeddedControlPersistenceBinaryDataParts => _slideLayoutPart.EmbeddedControlPersistenceBinaryDataParts;

        public IEnumerable<EmbeddedControlPersistencePart> EmbeddedControlPersistenceParts => _slideLayoutPart.EmbeddedControlPersistenceParts;

        public IEnumerable<VmlDrawingPart> VmlDrawingParts => _slideLayoutPart.VmlDrawingParts;

        public IEnumerable<DataPartReferenceRelationship> DataPartReferenceRelationships => _slideLayoutPart.DataPartReferenceRelationships;

        public OpenXmlPackage OpenXmlPackage => _slideLayoutPart.OpenXmlPackage;

        public void AddAudioReferenceRelationship(MediaDataPart mediaPart, string mediaAudioId)
        {
            _slideLayoutPart.AddAudioReferenceRelationship(mediaPart, mediaAudioId);
        }

        public void AddVideoReferenceRelationship(MediaDataPart mediaPart, string mediaVideoId)
        {
            _slideLayoutPart.AddVideoReferenceRelationship(mediaPart, mediaVideoId);
        }

        public void AddMediaReferenceRelationship(MediaDataPart mediaPart, string mediaMediaId)
        {
            _slideLayoutPart.AddMediaReferenceRelationship(mediaPart, mediaMediaId);
        }

        public void AddPart(OpenXmlPart part, string idOfPart)
        {
            _slideLayoutPart.AddPart(part, idOfPart);
        }

        public string GetIdOfPart(OpenXmlPart part)
        {
            // Returns the relationship id the wrapped layout part uses for the given child part.
            return _slideLayoutPart.GetIdOfPart(part);
        }

        public void AddHyperlinkRelationship(Uri uri, bool isExternal, string id)
        {
            _slideLayoutPart.AddHyperlinkRelationship(uri, isExternal, id);
        }

        public void AddExternalRelationship(string relationshipType, Uri externalUri, string id)
        {
            _slideLayoutPart.AddExternalRelationship(relationshipType, externalUri, id);
        }
    }

    /// <summary>
    /// Same adapter as PuLayoutPart but over a SlideMasterPart; the two classes differ only in the
    /// wrapped type, so a change to one needs the matching change in the other to keep both kinds
    /// handled alike.
    /// </summary>
    internal class PuMasterPart : IPuSlidePart
    {
        /// <summary>
        /// The only state: the wrapped master part, assigned once in the constructor and read by
        /// every member.
        /// </summary>
        private SlideMasterPart _slideMasterPart;

        /// <summary>
        /// Stores the part as given; a null argument surfaces as a NullReferenceException only when
        /// a member is first used.
        /// </summary>
        public PuMasterPart(SlideMasterPart slideMasterPart)
        {
            _slideMasterPart = slideMasterPart;
        }

        /// <summary>
        /// Collections are fetched from the wrapped master part on each access, not held here.
        /// </summary>
        public IEnumerable<ChartPart> ChartParts => _slideMasterPart.ChartParts;

        public IEnumerable<ExtendedChartPart> ExtendedChartParts => _slideMasterPart.ExtendedChartParts;

        public IEnumerable<ImagePart> ImageParts => _slideMasterPart.ImageParts;

        public IEnumerable<UserDefinedTagsPart> UserDefinedTagsParts => _slideMasterPart.UserDefinedTagsParts;

        public IEnumerable<HyperlinkRelationship> HyperlinkRelationships => _slideMasterPart.HyperlinkRelationships;

        public IEnumerable<EmbeddedObjectPart> EmbeddedObjectParts => _slideMasterPart.EmbeddedObjectParts;

        public IEnumerable<ExternalRelationship> ExternalRelationships => _slideMasterPart.ExternalRelationships;

        public IEnumerable<DiagramColorsPart> DiagramColorsParts => _slideMasterPart.DiagramColorsParts;

        public IEnumerable<DiagramDataPart> DiagramDataParts => _slideMasterPart.DiagramDataParts;

        public IEnumerable<DiagramLayoutDefinitionPart> DiagramLayoutDefinitionParts => _slideMasterPart.DiagramLayoutDefinitionParts;

        public IEnumerable<DiagramPersistLayoutPart> DiagramPersistLayoutParts => _slideMasterPart.DiagramPersistLayoutParts;

        public IEnumerable<DiagramStylePart> DiagramStyleParts => _slideMasterPart.DiagramStyleParts;

        public IEnumerable<Model3DReferenceRelationshipPart> Model3DReferenceRelationshipParts => _slideMasterPart.Model3DReferenceRelationshipParts;

        public IEnumerable<IdPartPair> Parts => _slideMasterPart.Parts;

        public IEnumerable<CustomXmlPart> CustomXmlParts => _slideMasterPart.CustomXmlParts;

        public IEnumerable<EmbeddedControlPersistenceBinaryDataPart> EmbeddedControlPersistenceBinaryDataParts => _slideMasterPart.EmbeddedControlPersistenceBinaryDataParts;

        public IEnumerable<EmbeddedControlPersistencePart> EmbeddedControlPersistenceParts => _slideMasterPart.EmbeddedControlPersistenceParts;

        public IEnumerable<VmlDrawingPart> VmlDrawingParts => _slideMasterPart.VmlDrawingParts;

        public IEnumerable<DataPartReferenceRelationship> DataPartReferenceRelationships => _slideMasterPart.DataPartReferenceRelationships;

        public OpenXmlPackage OpenXmlPackage => _slideMasterPart.OpenXmlPackage;

        public void AddAudioReferenceRelationship(MediaDataPart mediaPart, string mediaAudioId)
        {
            _slideMasterPart.AddAudioReferenceRelationship(mediaPart, mediaAudioId);
        }

        public void AddVideoReferenceRelationship(MediaDataPart mediaPart, string mediaVideoId)
        {
            _slideMasterPart.AddVideoReferenceRelationship(mediaPart, mediaVideoId);
        }

        public void AddMediaReferenceRelationship(MediaDataPart mediaPart, string mediaMediaId)
        {
            _slideMasterPart.AddMediaReferenceRelationship(mediaPart, mediaMediaId);
        }

        public void AddPart(OpenXmlPart part, string idOfPart)
        {
            _slideMasterPart.AddPart(part, idOfPart);
        }

        public string GetIdOfPart(OpenXmlPart part)
        {
            return _slideMasterPart.GetIdOfPart(part);
        }

        public void AddHyperlinkRelationship(Uri uri, bool isExternal, string id)
        {
            _slideMasterPart.AddHyperlinkRelationship(uri, isExternal, id);
        }

        public void AddExternalRelationship(string relationshipType, Uri externalUri, string id)
        {
            _slideMasterPart.AddExternalRelationship(relationshipType, externalUri, id);
        }
    }
}
