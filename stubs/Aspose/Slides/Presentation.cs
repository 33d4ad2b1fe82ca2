// Stand-in for Aspose.Slides (Aspose.Slides library): the presentation, slide image and load options
// the slide exporter, tombstones, library diagrams and template placeholders call, and the save formats
// the suite maps PowerPoint's to. Opening or creating a presentation throws NotSupportedException:
// nothing is read, written or rendered here.
using System;
using System.Collections.Generic;
using System.IO;
using Aspose.Slides.Export;

namespace Aspose.Slides
{
    public class Presentation : IPresentation, IDisposable
    {
        public Presentation(Stream stream, LoadOptions loadOptions)
        {
            throw new NotSupportedException("Aspose.Slides is not available: presentations cannot be opened.");
        }

        public Presentation(Stream stream) : this(stream, null) { }

        public Presentation(string path) : this(null, null) { }

        public Presentation() : this(null, null) { }

        public ISlideCollection Slides => throw new NotSupportedException();

        public IImageCollection Images => throw new NotSupportedException();

        public ISlideSize SlideSize => throw new NotSupportedException();

        public void Save(string fname, SaveFormat format) => throw new NotSupportedException();

        public void Dispose()
        {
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
