using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Presentation;

using JetBrains.Annotations;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using MeasureUnitsHelper = ZaltaVan.Model.Helpers.MeasureUnitsHelper;

using PuTranslations.Properties;

using ChildExtents = DocumentFormat.OpenXml.Drawing.ChildExtents;
using ChildOffset = DocumentFormat.OpenXml.Drawing.ChildOffset;
using Text = DocumentFormat.OpenXml.Drawing.Text;

namespace ZaltaVan.Model.OpenXml.Ppt
{
    /// <summary>
    /// Provides base slide information reading tools like:
    /// Extracting a slide title or graphic frame information.
    /// </summary>
    public class OpenXmlSlidesReader : IDisposable
    {
        /// <summary>
        /// Since there's no good way to determine a slide actual dimensions,
        /// we have to use predefined values for default status (when <see cref="SlideSize"/> isn't specified)
        /// </summary>
        private const int DEFAULT_IMAGE_WIDTH = 240;

        /// <summary>
        /// Fallback height paired with the width above, a 16:9 ratio.
        /// </summary>
        private const int DEFAULT_IMAGE_HEIGHT = 135;

        /// <summary>
        /// Predefined name in case we don't find a title for this slide,
        /// and we aren't able to retrieve the graph name
        /// </summary>
        private const string DEFAULT_GRAPH_NAME = "Graph";

        /// <summary>
        /// The original stream of the source presentation.
        /// </summary>
        private readonly Stream _presentationMemoryStream;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenXmlSlidesReader"/> class.
        /// </summary>
        public OpenXmlSlidesReader(string presentationFilePath)
        {
            // Fails before any copy is made when the path is null or the file does not exist.
            PuContract.RequiresFileExists(PuContract.CheckParam(presentationFilePath, nameof(presentationFilePath)));

            try
            {
                // The package is opened read-only over the copied stream, which the reader owns
                // and releases in Dispose.
                _presentationMemoryStream = FileHelper.CopyToStream(presentationFilePath);
                PresentationDocument = PresentationDocument.Open(_presentationMemoryStream, false);
            }
            catch (OpenXmlPackageException e)
            {
                throw new ArgumentException(string.Format(Translations.ERROR_THE_FILE_X_IS_NOT_A_VALID_OFFICE_OPEN_XML_POWERPOINT_FILE, presentationFilePath), nameof(presentationFilePath), e);
            }
        }

        /// <summary>
        /// Gets the presentation document instance.
        /// </summary>
        protected PresentationDocument PresentationDocument { get; }

        public void Dispose()
        {
            // The document is closed before the stream it was opened on.
            PresentationDocument?.Dispose();
            _presentationMemoryStream?.Dispose();
        }

        /// <summary>
        /// Checks that we can access the internal presentation part.
        /// </summary>
        public bool PresentationExists()
        {
            return PresentationDocument?.PresentationPart != null;
        }

        /// <summary>
        /// Gets the total number of slides in the document represented by the current instance of <see cref="OpenXmlSlidesReader"/> class.
        /// </summary>
        /// <returns>Number of slides in the open presentation document.</returns>
        public int GetSlidesCount()
        {
            // Counts slide id entries in the presentation, not slide parts; an absent list gives
            // 0.
            return PresentationDocument?.PresentationPart?.Presentation.SlideIdList?.Count() ?? 0;
        }

        /// <summary>
        /// Gets the width and height attributes
        /// of a <see cref="SlideSize"/> object
        /// converted to images pixel size.
        /// </summary>
        /// <returns>Pair of values, default values if there was no slide size in the file,
        /// or zeros if the presentation didn't exist.
        /// </returns>
        public (int, int) GetSlidesSize()
        {
            if (!PresentationExists())
            {
                return (0, 0);
            }

            var presentation = PresentationDocument.PresentationPart.Presentation;

            int width;
            int height;

            if (presentation.SlideSize is null)
            {
                width = DEFAULT_IMAGE_WIDTH;
                height = DEFAULT_IMAGE_HEIGHT;
            }
            else
            {
                // The EMU size is cast to int, converted to points and then divided by 4 with
                // integer division, so fractions are dropped twice.
                width = Convert.ToInt32(MeasureUnitsHelper.EnglishMetricsUnitToPoint((int)presentation.SlideSize.Cx)) / 4;
                height = Convert.ToInt32(MeasureUnitsHelper.EnglishMetricsUnitToPoint((int)presentation.SlideSize.Cy)) / 4;
            }

            return (width, height);
        }

        /// <summary>
        /// Extracts the text of slide title.
        /// </summary>
        /// <param name="slide">The slide.</param>
        /// <returns>Text of the slide title</returns>
        public static string GetSlideTitle(Slide slide)
        {
            // Find the first title shape.
            var shape = slide.Descendants<Shape>().FirstOrDefault(IsTitleShape);

            if (!(shape is null))
            {
                // Null when the title shape has no text body; empty string when the slide has no
                // title shape, so callers must handle both.
                return shape.TextBody?.InnerText;
            }

            return string.Empty;
        }

        /// <summary>
        /// Determines whether the specified shape is a title shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        public static bool IsTitleShape(Shape shape)
        {
            var placeholderShape = shape.NonVisualShapeProperties?
                .ApplicationNonVisualDrawingProperties?
                .GetFirstChild<PlaceholderShape>();

            // Only placeholders with an explicit type count; a placeholder with no type attribute
            // is never treated as a title.
            if (placeholderShape?.Type != null && placeholderShape.Type.HasValue)
            {
                // Any title shape or a centered title.
                return (PlaceholderValues)placeholderShape.Type == PlaceholderValues.Title
                    || (PlaceholderValues)placeholderShape.Type == PlaceholderValues.CenteredTitle;
            }

            return false;
        }

        /// <summary>
        /// Gets all the text inside a slide from the current slide part.
        /// </summary>
        /// <param name="slide">The slide.</param>
        public static IEnumerable<string> GetAllTextInSlideFromPart(Slide slide)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(slide, nameof(slide)));

            var texts = new List<string>();

            // Each paragraph's text runs are joined without separators into one string, and
            // paragraphs with no text are skipped, so the result has no empty entries.
            foreach (var paragraph in slide.Descendants<DocumentFormat.OpenXml.Drawing.Paragraph>())
            {
                var allText = new StringBuilder();
                foreach (var text in paragraph.Descendants<Text>())
                {
                    allText.Append(text.Text);
                }

                if (allText.Length > 0)
                {
                    texts.Add(allText.ToString());
                }
            }

            return texts;
        }

        /// <summary>
        /// Gets the slide parts that contain information about the slide and its content.
        /// </summary>
        /// <returns>The collection of slide parts from the current presentation part.</returns>
        [PublicAPI]
        public IEnumerable<SlidePart> GetSlideParts()
        {
            return PresentationDocument?.PresentationPart?.SlideParts ?? Enumerable.Empty<SlidePart>();
        }

        /// <summary>
        /// Gets the chart information.
        /// </summary>
        /// <param name="slidePart">The slide part.</param>
        /// <param name="openXmlElementTransform">Optional transform to get a chart from its parent element.</param>
        [PublicAPI]
        public ChartInformation GetChartInformation(SlidePart slidePart, IOpenXmlTransformOpenXmlElement openXmlElementTransform)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(slidePart, nameof(slidePart)));
            if (!PresentationExists())
            {
                return null;
            }

            if (!TryGetInformationFromGraphicFrame(slidePart, out var graphicFrameInformation, out var frameName))
            {
                return null;
            }

            // The slide title, when present, takes precedence over the frame's own name.
            frameName = CreateChartName(slidePart, frameName);

            var spreadsheetPackagePart = GetChartEmbeddedSpreadsheetPackagePart(slidePart);
            if (spreadsheetPackagePart is null)
            {
                return null;
            }

            // Null group information is passed on when the first frame is not inside a group.
            var groupShapeInformation = GetChartGroupShapeInformation(slidePart.Slide, openXmlElementTransform);
            return new ChartInformation(spreadsheetPackagePart, frameName, graphicFrameInformation, groupShapeInformation);
        }

        /// <summary>
        /// Gets the group shape from the associated group shape properties
        /// </summary>
        /// <param name="slidePart">The slide part.</param>
        /// <param name="openXmlElementTransform">The open XML element transform.</param>
        /// <returns>The grouping element of the slide.</returns>
        [PublicAPI]
        public OpenXmlElement GetFirstGroupShape(SlidePart slidePart, IOpenXmlTransformOpenXmlElement openXmlElementTransform)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(slidePart, nameof(slidePart)));
            if (!PresentationExists())
            {
                return null;
            }

            var shapeTree = slidePart.Slide.Descendants<ShapeTree>().FirstOrDefault();
            var firstGroupShape = shapeTree?.Elements<GroupShape>().FirstOrDefault();

            if (firstGroupShape is null)
            {
                return null;
            }

            // Without a transform, or when it returns null, the group shape itself from the live
            // slide tree is returned.
            return openXmlElementTransform?.Transform(firstGroupShape) ?? firstGroupShape;
        }

        /// <summary>
        /// Gets the chart group shape information in case the current graphic frame is part of a group shape transform
        /// </summary>
        /// <param name="slide">The slide.</param>
        /// <param name="openXmlElementTransform">Optional transform to get a chart from its parent element.</param>
        private GroupShapeInformation GetChartGroupShapeInformation(Slide slide, IOpenXmlTransformOpenXmlElement openXmlElementTransform)
        {
            // Only the first graphic frame on the slide is considered, and its group is found
            // through its next sibling, so a frame that is last in its group yields no group
            // information.
            var openXmlVisibleElementAfterGraphicFrame = slide.Descendants<GraphicFrame>().FirstOrDefault()?.NextSibling();
            var parentGroupShape = openXmlVisibleElementAfterGraphicFrame?.Parent as GroupShape;

            if (parentGroupShape is null)
            {
                return null;
            }

            // Without a transform, only shapes and group shapes are kept, as detached copies; a
            // transform sees every sibling and decides what to keep.
            var elementsAfterGraphicFrame = openXmlElementTransform is null
                ? GetAllSiblings(openXmlVisibleElementAfterGraphicFrame)
                : GetAllSiblings(openXmlVisibleElementAfterGraphicFrame, openXmlElementTransform);
            ChildExtents childExtents = null;
            ChildOffset childOffset = null;

            var groupShapeProperties = parentGroupShape.Elements<GroupShapeProperties>().FirstOrDefault();
            // Offset and extents stay null when the group has no transform group.
            if (groupShapeProperties?.TransformGroup != null)
            {
                childExtents = groupShapeProperties.TransformGroup.ChildExtents;
                childOffset = groupShapeProperties.TransformGroup.ChildOffset;
            }

            return new GroupShapeInformation(elementsAfterGraphicFrame, childOffset, childExtents);
        }

        /// <summary>
        /// Transforms all the open xml elements after the graphic frame after the specified open xml element.
        /// </summary>
        /// <param name="xmlElement">The element that comes after the graphic frame.</param>
        /// <param name="openXmlElementTransform">The open XML element transform.</param>
        /// <returns>
        /// The transformed elements
        /// </returns>
        private List<OpenXmlElement> GetAllSiblings(OpenXmlElement xmlElement, IOpenXmlTransformOpenXmlElement openXmlElementTransform)
        {
            var elements = new List<OpenXmlElement>();

            while (xmlElement is not null)
            {
                // A null result from the transform drops that element from the list.
                var transformed = openXmlElementTransform.Transform(xmlElement);
                if (transformed is not null)
                {
                    elements.Add(transformed);
                }

                xmlElement = xmlElement.NextSibling();
            }

            return elements;
        }

        /// <summary>
        /// Gathers all the elements after the specified element.
        /// </summary>
        /// <param name="xmlElement">The XML element.</param>
        /// <returns>
        /// The elements found after the specified element
        /// </returns>
        private List<OpenXmlElement> GetAllSiblings(OpenXmlElement xmlElement)
        {
            var elements = new List<OpenXmlElement>();

            while (xmlElement is not null)
            {
                switch (xmlElement)
                {
                    case Shape _:
                        // Rebuilt from outer XML so the copies are detached from the source
                        // document and can be added elsewhere.
                        elements.Add(new Shape(xmlElement.OuterXml));
                        break;
                    case GroupShape _:
                        elements.Add(new GroupShape(xmlElement.OuterXml));
                        break;
                }

                xmlElement = xmlElement.NextSibling();
            }

            return elements;
        }

        /// <summary>
        /// Gets the spreadsheet embedded package part.
        /// </summary>
        /// <param name="slidePart">The slide part.</param>
        /// <returns>The excel package part containing the definition of the chart if any.</returns>
        private EmbeddedPackagePart GetChartEmbeddedSpreadsheetPackagePart(SlidePart slidePart)
        {
            // Standard chart parts are tried before extended chart parts, and only the first part
            // of either kind is used.
            var openXmlPart = slidePart.ChartParts.FirstOrDefault() ?? slidePart.ExtendedChartParts.FirstOrDefault() as OpenXmlPartContainer;

            return openXmlPart?.GetPartsOfType<EmbeddedPackagePart>().FirstOrDefault();
        }

        /// <summary>
        /// Creates the name of the chart from its parts.
        /// </summary>
        /// <param name="slidePart">The slide part.</param>
        /// <param name="graphicFrameName">Name of the graphic frame.</param>
        /// <returns>The first not empty name found in the specified slide part.</returns>
        private string CreateChartName(SlidePart slidePart, string graphicFrameName)
        {
            // Name order: slide title, then frame name, then the fallback name plus the slide's
            // relationship id.
            var slideTitle = GetSlideTitle(slidePart.Slide);
            if (!string.IsNullOrWhiteSpace(slideTitle))
            {
                return slideTitle;
            }

            if (!string.IsNullOrWhiteSpace(graphicFrameName))
            {
                return graphicFrameName;
            }

            try
            {
                var slidePartId = PresentationDocument.PresentationPart.GetIdOfPart(slidePart);
                return DEFAULT_GRAPH_NAME + slidePartId;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new ArgumentOutOfRangeException(nameof(slidePart), Translations.ERROR_THE_SLIDE_IS_NOT_PART_OF_THE_CURRENT_PRESENTATION);
            }
        }

        /// <summary>
        /// Tries the get transform graphic frame elements from the specified slide part.
        /// </summary>
        /// <param name="slidePart">The slide part.</param>
        /// <param name="graphicFrameInformation">The transform element.</param>
        /// <param name="frameName">Name of the frame.</param>
        /// <returns>Returns true if frame information was found, false otherwise</returns>
        private static bool TryGetInformationFromGraphicFrame(SlidePart slidePart, out GraphicFrameInformation graphicFrameInformation, out string frameName)
        {
            // On failure the out values are an empty frame name and a frame information with zero
            // sizes.
            frameName = string.Empty;
            var graphicFrame = slidePart.Slide.Descendants<GraphicFrame>().FirstOrDefault();

            if (graphicFrame is null)
            {
                graphicFrameInformation = new GraphicFrameInformation();
                return false;
            }

            var reader = new PptGraphicFramesReader(graphicFrame);

            frameName = reader.GetFrameName();
            graphicFrameInformation = reader.ExtractGraphicFrameInformation();
            return true;
        }
    }
}
