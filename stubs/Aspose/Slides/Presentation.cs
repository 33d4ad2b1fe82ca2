// Stand-in for Aspose.Slides (Aspose.Slides library): the presentation, slide image and load options
// the slide exporter calls, and the save formats the suite maps PowerPoint's to. Opening a
// presentation throws NotSupportedException: nothing is read or rendered here.
using System;
using System.IO;

namespace Aspose.Slides
{
    public class Presentation : IDisposable
    {
        public Presentation(Stream stream, LoadOptions loadOptions)
        {
            throw new NotSupportedException("Aspose.Slides is not available: presentations cannot be opened.");
        }

        public ISlideCollection Slides => throw new NotSupportedException();

        public void Dispose()
        {
        }

        public Presentation(string path) : this((Stream)null, null)
        {
        }

        public void Save(string fname, Export.SaveFormat format) => throw new NotSupportedException();
    }

    public interface ISlideCollection
    {
        ISlide this[int index] { get; }
    }

    public interface ISlide
    {
        IImage GetImage(float scaleX, float scaleY);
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
