// Stand-in for Aspose.Slides (Aspose.Slides library): the presentation, slide image and load options
// the slide exporter, tombstones, library diagrams and template placeholders call, and the save formats
// the suite maps PowerPoint's to. A .pptx is opened and saved over its Open XML parts (DocumentFormat.OpenXml);
// nothing is rendered here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aspose.Slides.Export;
using DocumentFormat.OpenXml.Packaging;
using P = DocumentFormat.OpenXml.Presentation;

namespace Aspose.Slides
{
    /// <summary>
    /// A presentation opened from a .pptx file or stream: its slides' shapes as the shape classes give
    /// them, saved back as .pptx. Opening with load options (the slide exporter's) or creating an empty
    /// presentation throws: nothing is rendered or built here.
    /// </summary>
    public class Presentation : IPresentation, IDisposable
    {
        private readonly MemoryStream _content = new MemoryStream();
        private readonly PresentationDocument _document;
        private readonly SlideCollection _slides;

        public Presentation(Stream stream, LoadOptions loadOptions)
        {
            throw new NotSupportedException("Aspose.Slides is not available: presentations cannot be opened.");
        }

        public Presentation(Stream stream)
        {
            stream.CopyTo(_content);
            _content.Position = 0;
            _document = PresentationDocument.Open(_content, true);
            var part = _document.PresentationPart;
            var ids = part?.Presentation?.SlideIdList?.Elements<P.SlideId>() ?? Enumerable.Empty<P.SlideId>();
            _slides = new SlideCollection(ids.Select(id => (ISlide)new Slide((SlidePart)part.GetPartById(id.RelationshipId))).ToList());
        }

        public Presentation(string path) : this(new MemoryStream(File.ReadAllBytes(path)))
        {
        }

        public Presentation() : this(null, null) { }

        public ISlideCollection Slides => _slides;

        public IImageCollection Images => throw new NotSupportedException();

        public ISlideSize SlideSize => throw new NotSupportedException();

        public void Save(string fname, SaveFormat format)
        {
            if (format != SaveFormat.Pptx)
            {
                throw new NotSupportedException($"Aspose.Slides is not available: no {format} is written.");
            }

            // The open package is cloned to the path with the Open XML SDK, so the file holds the
            // parts exactly as they are now; Aspose.Slides writes out its own model of the
            // presentation.
            using (_document.Clone(fname))
            {
            }
        }

        public void Dispose()
        {
            _document?.Dispose();
        }

        private sealed class SlideCollection : ISlideCollection
        {
            private readonly List<ISlide> _slides;

            internal SlideCollection(List<ISlide> slides) => _slides = slides;

            public ISlide this[int index] => _slides[index];
            public int Count => _slides.Count;
            public IEnumerator<ISlide> GetEnumerator() => _slides.GetEnumerator();
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
            /// <summary>
            /// Removing or cloning a slide throws here, whereas Aspose.Slides changes the
            /// collection.
            /// </summary>
            public void RemoveAt(int index) => throw new NotSupportedException();
            public ISlide AddClone(ISlide sourceSlide) => throw new NotSupportedException();
        }

        private sealed class Slide : ISlide
        {
            private readonly SlidePart _part;

            internal Slide(SlidePart part) => _part = part;

            public IShapeCollection Shapes => new ShapeCollection(_part.Slide.CommonSlideData.ShapeTree, _part);
            public IBackground Background => throw new NotSupportedException();
            public IThemeManager ThemeManager => new ThemeManager(null);
            /// <summary>
            /// The slide image, number and id all throw here, whereas Aspose.Slides renders the
            /// slide and reports its number and id.
            /// </summary>
            public IImage GetImage(float scaleX, float scaleY) => throw new NotSupportedException();
            public int SlideNumber => throw new NotSupportedException();
            public uint SlideId => throw new NotSupportedException();
            public ILayoutSlide LayoutSlide => new LayoutSlide(_part.SlideLayoutPart);
        }
    }

    public interface ISlideCollection : IEnumerable<ISlide>
    {
        ISlide this[int index] { get; }
        int Count { get; }
        void RemoveAt(int index);
        ISlide AddClone(ISlide sourceSlide);
    }

    public interface ISlide : IBaseSlide
    {
        IImage GetImage(float scaleX, float scaleY);
        int SlideNumber { get; }
        uint SlideId { get; }
        ILayoutSlide LayoutSlide { get; }
    }

    public interface IImage : IDisposable
    {
        void Save(string filename, ImageFormat format);

        void Save(Stream stream, ImageFormat format);
    }

    public enum ImageFormat
    {
        Bmp,
        Jpeg,
        Png,
    }

    public enum PresentationLockingBehavior
    {
        LoadAndRelease,
        KeepLocked,
    }

    public class BlobManagementOptions
    {
        public PresentationLockingBehavior PresentationLockingBehavior { get; set; }
    }

    public class LoadOptions
    {
        public BlobManagementOptions BlobManagementOptions { get; } = new BlobManagementOptions();
    }
}

namespace Aspose.Slides.Export
{
    public enum SaveFormat
    {
        Ppt, Pdf, Xps, Pptx, Ppsx, Tiff, Odp, Pptm, Ppsm, Potx, Potm, Html, Pot, Pps, Gif, Xml,
    }
}
