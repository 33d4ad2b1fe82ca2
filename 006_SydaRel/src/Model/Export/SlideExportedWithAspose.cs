/*
 * Renders slides of a presentation file to PNG images with Aspose.Slides. The constructor copies
 * the file into memory and opens it once. The three Export overloads then read slides from that
 * open presentation until Dispose releases it. The batch overload calls the unsized single-slide
 * export for each description in order. Every export raises FileExportedEventHandler after writing
 * its file. Slide numbers are 1-based throughout.
 */
using System.IO;
using Aspose.Slides;
using Aspose.Slides.Export;
using PuCommon.Model.IO;
using ZaltaVan.Model.Images;
using PuOfficeComWrapper.Office;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using ZaltaVan.Model.Enums;
using System;
using System.Collections.Generic;

namespace SydaRel.Model.Export;

internal class ImageExportedEventArgs : EventArgs
{
    public ImageExportedEventArgs(string exportedImageFilePath)
    {
        ExportedImageFilePath = exportedImageFilePath;
    }

    public string ExportedImageFilePath { get; }
}

public record SlideExportDescription(int SlideNumber, string ImageFilePath);

internal class SlideExporterWithAspose : ISlideExporter
{
    // Define constants for image quality factors
    private const float HIGH_RESOLUTION_SCALE = 3.0f;
    /// <summary>
    /// Reads from _presentationMemoryStream, so the stream must stay alive as long as this
    /// presentation is in use.
    /// </summary>
    private readonly Presentation _presentation;
    private readonly MemoryStream _presentationMemoryStream;

    public SlideExporterWithAspose(string presentationFilePath)
    {
        // A missing file throws FileNotFoundException here, before the try, so it is not turned
        // into PuBadFormatException.
        if (!File.Exists(presentationFilePath))
        {
            throw new FileNotFoundException($"File '{presentationFilePath}': not found.");
        }

        try
        {
            LoadOptions loadOptions = new LoadOptions
            {
                BlobManagementOptions =
                {
                    PresentationLockingBehavior = PresentationLockingBehavior.KeepLocked
                }
            };

            // Load the file content in memory
            _presentationMemoryStream = FileHelper.CopyToStream(presentationFilePath);
            // Load the presentation
            _presentation = new Presentation(_presentationMemoryStream, loadOptions);
        }
        catch(Exception e)
        {
            // Any failure while copying or loading becomes PuBadFormatException with the path and
            // the original message. The original exception is not attached as the inner exception.
            throw new PuBadFormatException($"File '{presentationFilePath}': {e.Message}");
        }
    }

    /// <summary>
    /// Disposes the presentation before the memory stream it reads from.
    /// </summary>
    public void Dispose()
    {
        _presentation?.Dispose();
        _presentationMemoryStream?.Dispose();
    }

    /// <summary>
    /// Raised synchronously on the exporting thread right after each PNG is saved, with that file's
    /// path.
    /// </summary>
    public event EventHandler<ImageExportedEventArgs> FileExportedEventHandler;

    

    /// <summary>
    /// slideIndex is 1-based, so 1 reads Slides[0]. The image is rendered at half the slide size in
    /// each direction. Success is the only status returned; any error surfaces as an exception
    /// instead.
    /// </summary>
    public OfficeDocumentOpenStatus Export(int slideIndex, string imageFilePath)
    {
        // 0.5f: Set half-size
        using IImage image = _presentation.Slides[slideIndex - 1].GetImage(0.5f, 0.5f);
        image.Save(imageFilePath, global::Aspose.Slides.ImageFormat.Png);
        FileExportedEventHandler?.Invoke(this, new ImageExportedEventArgs(imageFilePath));

        return OfficeDocumentOpenStatus.Success;
    }

    public OfficeDocumentOpenStatus Export(
        IEnumerable<SlideExportDescription> slideDescriptions,
        out int lastExportedSlideNumber)
    {
        // Starts at 1, so an empty sequence reports slide 1. Otherwise it holds the number of the
        // slide being exported when the loop ended.
        lastExportedSlideNumber = 1;

        foreach (SlideExportDescription slideDescription in slideDescriptions)
        {
            lastExportedSlideNumber = slideDescription.SlideNumber;

            // Stops at the first status other than Success, leaving lastExportedSlideNumber on the
            // slide that produced it.
            OfficeDocumentOpenStatus result = Export(slideDescription.SlideNumber, slideDescription.ImageFilePath);
            if (result != OfficeDocumentOpenStatus.Success)
            {
                return result;
            }
        }

        return OfficeDocumentOpenStatus.Success;
    }

    /// <summary>
    /// Renders at three times the slide size, for example a slide three times wider in pixels than
    /// the half-size export would be six times wider. The result goes through a PNG in memory to
    /// get a GDI Bitmap, which ImageResizer scales to width by height before saving.
    /// </summary>
    public OfficeDocumentOpenStatus Export(int slideIndex, string imageFilePath, int width, int height)
    {
        // 3f: Set Height larger to downscale afterwards for awesome quality
        using IImage image =
            _presentation.Slides[slideIndex - 1]
                         .GetImage(HIGH_RESOLUTION_SCALE, HIGH_RESOLUTION_SCALE);
        using MemoryStream fileMemoryStream = new MemoryStream();
        // convert to bitmap
        image.Save(fileMemoryStream, global::Aspose.Slides.ImageFormat.Png);
        using var bitmap = new System.Drawing.Bitmap(fileMemoryStream);
        // set the size of the png according to parameters
        using var resizedImage = ImageResizer.ResizeImage(bitmap, width, height);
        resizedImage.Save(imageFilePath, ImageFormat.Png);
        FileExportedEventHandler?.Invoke(this, new ImageExportedEventArgs(imageFilePath));

        return OfficeDocumentOpenStatus.Success;
    }
}
