/*
 * Builds a new one-slide presentation into a caller-supplied stream, copying one slide from a
 * source presentation part. UpdatePackage creates an empty presentation skeleton and copies the
 * default text style and the slide and notes sizes from the source. It then hands the target, the
 * source and a fresh OpenXmlLayoutIdProvider to OpenXmlSlideCopy, which copies the slide named by
 * its relationship id in the source.
 */
namespace SydaRel.Model.OpenXml
{
    using System.IO;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Presentation;
    using ZaltaVan.Model.OpenXml;
    using SydaRel.ViewModels.Library.Templates;

    internal class OpenXmlCreateSingleSlidePresentationAction : IOpenXmlUpdateAction
    {
        private readonly PresentationPart _sourcePresentationPart;

        private readonly string _slideRelationshipId;

        public OpenXmlCreateSingleSlidePresentationAction(PresentationPart sourcePresentationPart, string slideRelationshipId)
        {
            _sourcePresentationPart = sourcePresentationPart;
            _slideRelationshipId = slideRelationshipId;
        }

        public bool UpdatePackage(Stream packageStream)
        {
            // The document is disposed when UpdatePackage returns, after the presentation part has
            // been saved.
            using var presentationDocument = PresentationDocument.Create(packageStream, DocumentFormat.OpenXml.PresentationDocumentType.Presentation);
            var presentationPart = presentationDocument.AddPresentationPart();
            presentationPart.Presentation = new Presentation()
            {
                SlideIdList = new SlideIdList(),
                SlideMasterIdList = new SlideMasterIdList(),
                SlideSize = new SlideSize(),
                NotesSize = new NotesSize(),
                DefaultTextStyle = new DefaultTextStyle(_sourcePresentationPart.Presentation.DefaultTextStyle?.OuterXml ?? string.Empty),
            };

            // Without a source slide size, the new SlideSize element keeps no Cx or Cy values; the
            // notes size below is handled the same way.
            if (_sourcePresentationPart.Presentation.SlideSize != null)
            {
                presentationPart.Presentation.SlideSize.Cx = _sourcePresentationPart.Presentation.SlideSize.Cx;
                presentationPart.Presentation.SlideSize.Cy = _sourcePresentationPart.Presentation.SlideSize.Cy;
            }

            if (_sourcePresentationPart.Presentation.NotesSize != null)
            {
                presentationPart.Presentation.NotesSize.Cx = _sourcePresentationPart.Presentation.NotesSize.Cx;
                presentationPart.Presentation.NotesSize.Cy = _sourcePresentationPart.Presentation.NotesSize.Cy;
            }

            var openXmlSingleSlideCopy = new OpenXmlSlideCopy(presentationPart, _sourcePresentationPart, new OpenXmlLayoutIdProvider());
            openXmlSingleSlideCopy.CopySlideInPresentation(_slideRelationshipId);

            presentationPart.Presentation.Save();
            // Returns true whenever it completes; failures reach the caller only as exceptions.
            return true;
        }
    }
}
