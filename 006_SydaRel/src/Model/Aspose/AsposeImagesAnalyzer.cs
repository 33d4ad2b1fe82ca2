/*
 * Opens a presentation file with Aspose.Slides and lists every picture frame on every slide, going
 * into group shapes. Each record holds the slide number, shape id, image hash and image byte
 * length. The presentation stays open until Dispose is called.
 */
using System;
using System.Collections.Generic;
using Aspose.Slides;
using Aspose.Slides.Export;
using Microsoft.Office.Core;
using SydaRel.Model.Analyzer;
using Shape = Aspose.Slides.Shape;
using System.Security.Cryptography;

namespace SydaRel.Model.Aspose;

internal class AsposeImagesAnalyzer : IPresentationImagesAnalyzer, IDisposable
{
    private readonly Presentation _presentation;

    public AsposeImagesAnalyzer(string presentationPath)
    {
        _presentation = new Presentation(presentationPath);
    }

    public void Dispose()
    {
        _presentation?.Dispose();
    }

    public IEnumerable<ShapeImageInformation> GetShapeImagesInformation()
    {
        var imageInformation = new List<ShapeImageInformation>();
        // One SHA-256 instance serves the whole walk and is disposed after it, so the value stored
        // as ImageMd5 is a SHA-256 hash.
        using var mD5 = SHA256.Create();
        foreach (var slide in _presentation.Slides)
        {
            foreach (var shape in slide.Shapes)
            {
                imageInformation.AddRange(GetShapeImagesInformation(shape, slide.SlideNumber, mD5));
            }
        }

        return imageInformation;
    }

    private IEnumerable<ShapeImageInformation> GetShapeImagesInformation(IShape shape, int slideIndex,
        SHA256 sha256)
    {
        var imageInformation = new List<ShapeImageInformation>();
        // Groups are searched recursively, and nested pictures keep the number of the slide that
        // holds the top-level group. Shapes that are neither groups nor picture frames yield
        // nothing.
        if (shape is GroupShape groupShape)
        {
            foreach (var subShape in groupShape.Shapes)
            {
                imageInformation.AddRange(GetShapeImagesInformation(subShape, slideIndex, sha256));
            }
        }
        else
        {
            if (shape is PictureFrame pictureFrame)
            {
                // BitConverter.ToString writes two uppercase hex digits per byte, separated by
                // dashes. The size recorded is the length of the same image byte array.
                var imageMd5 = BitConverter.ToString(sha256.ComputeHash(pictureFrame.PictureFormat.Picture.Image.BinaryData));
                imageInformation.Add(new ShapeImageInformation(slideIndex, (int)shape.OfficeInteropShapeId, imageMd5, pictureFrame.PictureFormat.Picture.Image.BinaryData.Length));
            }
        }

        return imageInformation;
    }
}
