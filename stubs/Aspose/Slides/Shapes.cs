// Stand-in for Aspose.Slides' shape, slide, fill and theme model (Aspose.Slides library): the types and
// members the suite's tombstones, library diagrams, template placeholders, background/theme formatters
// and image analyzer call. Nothing here is ever built from a file (opening a presentation throws), so
// the shape classes only declare the surface; any member reached throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Drawing;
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

    public abstract class Shape : IShape
    {
        public string Name => throw new NotSupportedException();
        public float X { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public float Y { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public float Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public float Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public long OfficeInteropShapeId => throw new NotSupportedException();
        public ICustomData CustomData => throw new NotSupportedException();
        public IPlaceholder Placeholder => throw new NotSupportedException();
        public IFillFormat FillFormat => throw new NotSupportedException();
        public ILineFormat LineFormat => throw new NotSupportedException();
        public IBaseSlide Slide => throw new NotSupportedException();
        public IPresentation Presentation => throw new NotSupportedException();
        public IImage GetImage(ShapeThumbnailBounds bounds, float scaleX, float scaleY) => throw new NotSupportedException();
    }
    public abstract class AutoShape : Shape, IAutoShape { public ITextFrame TextFrame => throw new NotSupportedException(); }
    public abstract class GroupShape : Shape, IGroupShape { public IShapeCollection Shapes => throw new NotSupportedException(); }
    public abstract class PictureFrame : Shape, IPictureFrame { public IPictureFillFormat PictureFormat => throw new NotSupportedException(); }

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
