// Stand-in for Aspose.Slides' shape, slide, fill and theme model (Aspose.Slides library): the types and
// members the suite's tombstones, library diagrams, template placeholders, background/theme formatters
// and image analyzer call. Of an opened presentation, shapes' names, group members, auto shapes' text
// and shapes' tags are read and written over its Open XML parts (what the library's diagrams and
// tombstone layouts read and change); any other member reached throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;
using Aspose.Slides.Effects;
using Aspose.Slides.Theme;

namespace Aspose.Slides
{
    public enum FillType { NotDefined = -1, NoFill, Solid, Gradient, Pattern, Picture, Group }
    public enum PictureFillMode { Tile, Stretch }
    public enum GradientShape { NotDefined = -1, Linear, Rectangle, Radial, Path }
    public enum GradientDirection { NotDefined = -1, FromCorner1, FromCorner2, FromCorner3, FromCorner4, FromCenter }
    public enum PatternStyle { Unknown = -1, NotDefined = 0 }
    public enum RectangleAlignment { NotDefined = -1, TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
    public enum ShapeType { NotDefined = -1, Rectangle = 1 }
    public enum ShapeThumbnailBounds { Slide, Shape, Appearance }
    public enum SlideSizeScaleType { DoNotScale, EnsureFit, Maximize }
    public enum SlideOrienation { Landscape, Portrait }

    public interface IColorFormat { Color Color { get; set; } IColorOperationCollection ColorTransform { get; } }
    public interface IPatternFormat { PatternStyle PatternStyle { get; } IColorFormat ForeColor { get; } IColorFormat BackColor { get; } }
    public interface IGradientStop { IColorFormat Color { get; } float Position { get; } }
    public interface IGradientFormat
    {
        GradientShape GradientShape { get; }
        GradientDirection GradientDirection { get; }
        float LinearGradientAngle { get; }
        IEnumerable<IGradientStop> GradientStops { get; }
    }
    public interface IPPImage { int Width { get; } int Height { get; } byte[] BinaryData { get; } }
    public interface ISlidesPicture { IPPImage Image { get; set; } IEnumerable<IImageTransformOperation> ImageTransform { get; } }
    public interface IPictureFillFormat
    {
        PictureFillMode PictureFillMode { get; set; }
        ISlidesPicture Picture { get; }
        float TileOffsetX { get; }
        float TileOffsetY { get; }
        float TileScaleX { get; }
        float TileScaleY { get; }
        RectangleAlignment TileAlignment { get; }
    }
    public interface IFillFormat
    {
        FillType FillType { get; set; }
        IColorFormat SolidFillColor { get; }
        IPatternFormat PatternFormat { get; }
        IGradientFormat GradientFormat { get; }
        IPictureFillFormat PictureFillFormat { get; }
    }
    public interface ILineFormat { IFillFormat FillFormat { get; } }
    public interface IBackground { IFillFormat FillFormat { get; } }
    public interface ITagCollection : IEnumerable<KeyValuePair<string, string>> { bool Contains(string name); }
    public interface ICustomData { ITagCollection Tags { get; } }
    public interface IPlaceholder { uint Index { get; } }
    public interface ITextFrame { string Text { get; set; } }
    public interface IImageCollection { IPPImage AddImage(byte[] buffer); }
    public interface IThemeManager { bool IsOverrideThemeEnabled { get; } IOverrideTheme OverrideTheme { get; } }

    public interface IShapeCollection : IEnumerable<IShape>
    {
        int Count { get; }
        IShape this[int index] { get; }
        IShape AddClone(IShape sourceShape);
        IAutoShape AddAutoShape(ShapeType shapeType, float x, float y, float width, float height);
        void Remove(IShape shape);
        void Reorder(int index, IShape shape);
    }

    public interface IPresentation { IImageCollection Images { get; } }

    public interface IBaseSlide
    {
        IShapeCollection Shapes { get; }
        IBackground Background { get; }
        IThemeManager ThemeManager { get; }
    }
    public interface IMasterSlide : IBaseSlide { }
    public interface ILayoutSlide : IBaseSlide { IMasterSlide MasterSlide { get; } }

    public interface IShape
    {
        string Name { get; }
        float X { get; set; }
        float Y { get; set; }
        float Width { get; set; }
        float Height { get; set; }
        long OfficeInteropShapeId { get; }
        ICustomData CustomData { get; }
        IPlaceholder Placeholder { get; }
        IFillFormat FillFormat { get; }
        ILineFormat LineFormat { get; }
        IBaseSlide Slide { get; }
        IPresentation Presentation { get; }
        IImage GetImage(ShapeThumbnailBounds bounds, float scaleX, float scaleY);
    }
    public interface IAutoShape : IShape { ITextFrame TextFrame { get; } }
    public interface IGroupShape : IShape { IShapeCollection Shapes { get; } }
    public interface IPictureFrame : IShape { IPictureFillFormat PictureFormat { get; } }

    /// <summary>
    /// A shape of an opened presentation, over its Open XML element: its name, a group's shapes, an
    /// auto shape's text and the shape's tags are read and written; the rest is not available here.
    /// </summary>
    public abstract class Shape : IShape
    {
        internal Shape(OpenXmlElement element, SlidePart slidePart)
        {
            Element = element;
            SlidePart = slidePart;
        }

        internal OpenXmlElement Element { get; }
        internal SlidePart SlidePart { get; }

        public string Name => Element.Descendants<P.NonVisualDrawingProperties>().FirstOrDefault()?.Name?.Value ?? string.Empty;
        public float X { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public float Y { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public float Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public float Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public long OfficeInteropShapeId => throw new NotSupportedException();
        public ICustomData CustomData => new CustomData(Element, SlidePart);
        public IPlaceholder Placeholder => throw new NotSupportedException();
        public IFillFormat FillFormat => throw new NotSupportedException();
        public ILineFormat LineFormat => throw new NotSupportedException();
        public IBaseSlide Slide => throw new NotSupportedException();
        public IPresentation Presentation => throw new NotSupportedException();
        public IImage GetImage(ShapeThumbnailBounds bounds, float scaleX, float scaleY) => throw new NotSupportedException();

        internal static IShape Create(OpenXmlElement element, SlidePart slidePart)
        {
            switch (element)
            {
                case P.Shape _: return new AutoShape(element, slidePart);
                case P.GroupShape _: return new GroupShape(element, slidePart);
                case P.Picture _: return new PictureFrame(element, slidePart);
                case P.GraphicFrame _:
                case P.ConnectionShape _: return new OtherShape(element, slidePart);
                default: return null;
            }
        }

        private sealed class OtherShape : Shape
        {
            internal OtherShape(OpenXmlElement element, SlidePart slidePart) : base(element, slidePart) { }
        }
    }

    public class AutoShape : Shape, IAutoShape
    {
        internal AutoShape(OpenXmlElement element, SlidePart slidePart) : base(element, slidePart) { }

        /// <summary>Null when the shape holds no text body.</summary>
        public ITextFrame TextFrame => Element.GetFirstChild<P.TextBody>() is P.TextBody body ? new TextFrame(body) : null;
    }

    public class GroupShape : Shape, IGroupShape
    {
        internal GroupShape(OpenXmlElement element, SlidePart slidePart) : base(element, slidePart) { }

        public IShapeCollection Shapes => new ShapeCollection(Element, SlidePart);
    }

    public class PictureFrame : Shape, IPictureFrame
    {
        internal PictureFrame(OpenXmlElement element, SlidePart slidePart) : base(element, slidePart) { }

        public IPictureFillFormat PictureFormat => throw new NotSupportedException();
    }

    /// <summary>
    /// The shapes directly under a shape tree or group, in their order.
    /// </summary>
    internal sealed class ShapeCollection : IShapeCollection
    {
        private readonly List<IShape> _shapes;

        internal ShapeCollection(OpenXmlElement tree, SlidePart slidePart)
        {
            // The shapes are read from the tree once, when this collection is made, and each
            // access to a group's Shapes builds a new one, so in this stub a collection is a
            // snapshot. Aspose's shape collection stays bound to its slide or group and shows
            // later changes. Children that Create maps to null, such as the tree's own non-visual
            // and group properties, are left out of the snapshot.
            _shapes = tree.ChildElements.Select(e => Shape.Create(e, slidePart)).Where(s => s != null).ToList();
        }

        public int Count => _shapes.Count;
        public IShape this[int index] => _shapes[index];
        public IEnumerator<IShape> GetEnumerator() => _shapes.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        public IShape AddClone(IShape sourceShape) => throw new NotSupportedException();
        public IAutoShape AddAutoShape(ShapeType shapeType, float x, float y, float width, float height) => throw new NotSupportedException();
        public void Remove(IShape shape) => throw new NotSupportedException();
        public void Reorder(int index, IShape shape) => throw new NotSupportedException();
    }

    /// <summary>
    /// Setting the text leaves one paragraph of one run, formatted as the first run was.
    /// </summary>
    internal sealed class TextFrame : ITextFrame
    {
        private readonly P.TextBody _body;

        internal TextFrame(P.TextBody body) => _body = body;

        public string Text
        {
            get => string.Join("\r", _body.Elements<A.Paragraph>().Select(p => string.Concat(p.Descendants<A.Text>().Select(t => t.Text))));
            set
            {
                var runProperties = _body.Descendants<A.RunProperties>().FirstOrDefault()?.CloneNode(true);
                var paragraphProperties = _body.Descendants<A.ParagraphProperties>().FirstOrDefault()?.CloneNode(true);
                foreach (var paragraph in _body.Elements<A.Paragraph>().ToList())
                {
                    paragraph.Remove();
                }

                var run = new A.Run();
                if (runProperties != null) run.Append(runProperties);
                run.Append(new A.Text(value ?? string.Empty));
                var newParagraph = new A.Paragraph();
                if (paragraphProperties != null) newParagraph.Append(paragraphProperties);
                newParagraph.Append(run);
                _body.Append(newParagraph);
            }
        }
    }

    /// <summary>
    /// The shape's tags: the tag list part its customer data names.
    /// </summary>
    internal sealed class CustomData : ICustomData, ITagCollection
    {
        private readonly List<KeyValuePair<string, string>> _tags;

        internal CustomData(OpenXmlElement element, SlidePart slidePart)
        {
            var ids = (element.FirstChild?.Descendants<P.CustomerDataTags>() ?? Enumerable.Empty<P.CustomerDataTags>()).Select(t => t.Id?.Value).Where(id => id != null);
            _tags = ids.Select(id => slidePart.GetPartById(id)).OfType<UserDefinedTagsPart>()
                .SelectMany(part => part.TagList.Elements<P.Tag>())
                .Select(t => new KeyValuePair<string, string>(t.Name?.Value, t.Val?.Value)).ToList();
        }

        public ITagCollection Tags => this;
        public bool Contains(string name) => _tags.Any(t => string.Equals(t.Key, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => _tags.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public interface ISlideSize
    {
        SizeF Size { get; }
        SlideOrienation Orientation { get; set; }
        void SetSize(float width, float height, SlideSizeScaleType scaleType);
    }
}

namespace Aspose.Slides.Effects
{
    public enum ColorTransformOperation { Alpha = 1 }
    public interface IColorOperation { ColorTransformOperation OperationType { get; } float Parameter { get; } }
    public interface IColorOperationCollection : IEnumerable<IColorOperation> { }
    public interface IImageTransformOperation { }
    public interface IAlphaModulateFixed : IImageTransformOperation { float Amount { get; } }
}

namespace Aspose.Slides.Theme
{
    public interface IColorScheme
    {
        IColorFormat Accent1 { get; }
        IColorFormat Accent2 { get; }
        IColorFormat Accent3 { get; }
        IColorFormat Accent4 { get; }
        IColorFormat Accent5 { get; }
        IColorFormat Accent6 { get; }
        IColorFormat Dark1 { get; }
        IColorFormat Dark2 { get; }
        IColorFormat Light1 { get; }
        IColorFormat Light2 { get; }
        IColorFormat Hyperlink { get; }
        IColorFormat FollowedHyperlink { get; }
    }
    public interface IOverrideTheme { IColorScheme ColorScheme { get; } }
}
