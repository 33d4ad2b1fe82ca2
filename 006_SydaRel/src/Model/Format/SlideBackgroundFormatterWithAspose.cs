/*
 * Rebuilds a slide's background from a slide in another presentation file. Aspose.Slides reads the
 * source background, and the held slide's wrapper fill is rewritten to match. The public entry
 * point logs any exception instead of throwing it. The implementation picks one helper by source
 * fill type: picture, solid, gradient or pattern. Group, no-fill and undefined fills are only
 * logged. Gradients start from a two-color preset whose stops are then replaced, and pictures pass
 * through a temporary image file.
 */
using System;
using System.Linq;
using Aspose.Slides;
using Aspose.Slides.Effects;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using PuFillFormat = PuOfficeComWrapper.Ppt.IFillFormat;
using IFillFormat = Aspose.Slides.IFillFormat;
using IGradientStop = Aspose.Slides.IGradientStop;
using SydaRel.Model.Aspose;

namespace SydaRel.Model.Format
{
    internal class SlideBackgroundFormatterWithAspose
    {
        private readonly IPptSlide _slide;

        public SlideBackgroundFormatterWithAspose(IPptSlide slide)
        {
            _slide = slide;
        }

        /// <summary>
        /// slideIndex is 1-based. Any exception, including the one thrown below for an unrecognized
        /// gradient direction, is logged as an error and swallowed, so the caller gets no failure
        /// signal.
        /// </summary>
        public void CopyFormatFromFile(string sourceFile, int slideIndex)
        {
            try
            {
                CopyFormatFromFileImpl(sourceFile, slideIndex);
            }
            catch (Exception exception)
            {
                PuCommon.Model.Logging.LogHelper.Error(exception);
            }
        }

        private void CopyFormatFromFileImpl(string sourceFile, int slideIndex)
        {
            // The source presentation is disposed at the end of this block, so everything read
            // from it is applied to the slide before the block exits.
            using (var presentation = new Presentation(sourceFile))
            {
                // Converts the 1-based slideIndex to Aspose's 0-based list: slideIndex 3 reads
                // Slides[2]. An index out of range throws and is logged by the caller.
                var backgroundSlide = presentation.Slides[slideIndex - 1];
                var templateFill = backgroundSlide.Background.FillFormat;
                var slideFill = _slide.BackgroundFill;

                // The helpers differ in argument order: picture and gradient take the source
                // first, while solid and pattern take the destination first.
                switch (backgroundSlide.Background.FillFormat.FillType)
                {
                    case FillType.Picture:
                        LogHelper.Debug("Template background fill type is picture");
                        CopyBackgroundPicture(templateFill, slideFill);
                        break;

                    case FillType.Solid:
                        LogHelper.Debug("Template background fill type is solid");
                        CopyBackgroundSolid(slideFill, templateFill);
                        break;

                    case FillType.Gradient:
                        LogHelper.Debug("Template background fill type is gradient");
                        CopyBackgroundGradient(templateFill, slideFill);
                        break;

                    case FillType.Pattern:
                        LogHelper.Debug("Template background fill type is pattern");
                        CopyBackgroundPattern(slideFill, templateFill);
                        break;

                    case FillType.Group:
                        LogHelper.Debug("Template background fill type is group - nothing to do");
                        break;

                    case FillType.NoFill:
                        LogHelper.Debug("Template background fill type is no fill - nothing to do");
                        break;

                    case FillType.NotDefined:
                        LogHelper.Debug("Template background fill type is not defined - nothing to do");
                        break;

                    default:
                        LogHelper.Debug($"Template background fill type is unknown: {backgroundSlide.Background.FillFormat.FillType} - nothing to do");
                        break;
                }
            }
        }

        private static void CopyBackgroundPattern(PuFillFormat destinationFill, IFillFormat sourceFill)
        {
            destinationFill.Patterned(sourceFill.PatternFormat.PatternStyle.ToPuPatternType());
            destinationFill.ForeColor = PuColor.CreateFromGdi(sourceFill.PatternFormat.ForeColor.Color);
            destinationFill.BackColor = PuColor.CreateFromGdi(sourceFill.PatternFormat.BackColor.Color);
        }

        /// <summary>
        /// The preset switches the destination to a gradient and sets its shape; the stop copy
        /// afterwards replaces its colors. Linear uses diagonal-up and then overwrites the angle
        /// with the source's linear angle. Rectangle and radial map direction to corner variant 1–4
        /// or from-center. Path becomes from-center. Other shapes, and an undefined direction,
        /// apply no preset but still go through the stop copy.
        /// </summary>
        private static void CopyBackgroundGradient(IFillFormat sourceFill, PuFillFormat destinationFill)
        {
            switch (sourceFill.GradientFormat.GradientShape)
            {
                case GradientShape.Linear:
                    destinationFill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientDiagonalUp, 2);
                    destinationFill.GradientAngle = sourceFill.GradientFormat.LinearGradientAngle;
                    break;

                case GradientShape.Rectangle:
                case GradientShape.Radial:
                    switch (sourceFill.GradientFormat.GradientDirection)
                    {
                        case GradientDirection.NotDefined:
                            break;
                        case GradientDirection.FromCorner1:
                            destinationFill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCorner, 1);
                            break;
                        case GradientDirection.FromCorner2:
                            destinationFill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCorner, 2);
                            break;
                        case GradientDirection.FromCorner3:
                            destinationFill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCorner, 3);
                            break;
                        case GradientDirection.FromCorner4:
                            destinationFill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCorner, 4);
                            break;
                        case GradientDirection.FromCenter:
                            destinationFill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCenter, 1);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    break;

                case GradientShape.Path:
                    destinationFill.TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle.msoGradientFromCenter, 1);
                    break;
            }

            CopyBackgroundGradientStops(sourceFill, destinationFill);
        }

        /// <summary>
        /// Copied stops are inserted from position 3 on, after the preset's two stops, and then
        /// stop 1 is deleted twice, because the first deletion shifts the second preset stop to
        /// position 1. Example: three source stops go to 3, 4 and 5, giving five; after both
        /// deletions the copies sit at 1–3.
        /// </summary>
        private static void CopyBackgroundGradientStops(IFillFormat sourceFill, PuFillFormat destinationFill)
        {
            var index = 3;
            foreach (IGradientStop gradientStop in sourceFill.GradientFormat.GradientStops)
            {
                // Transparency stays 0 unless the stop's color has an alpha operation, in which
                // case it is 1 minus its parameter (0.25 gives 0.75). If there are several alpha
                // operations, the last one wins.
                var transparency = 0f;
                foreach (IColorOperation operation in gradientStop.Color.ColorTransform)
                {
                    if (operation.OperationType == ColorTransformOperation.Alpha)
                    {
                        transparency = 1f - operation.Parameter;
                    }
                }

                destinationFill.InsertGradientStop(PuColor.CreateFromGdi(gradientStop.Color.Color), gradientStop.Position, transparency, index++);
            }

            destinationFill.DeleteGradientStop(1);
            destinationFill.DeleteGradientStop(1);
        }

        private static void CopyBackgroundSolid(PuFillFormat destinationFill, IFillFormat sourceFill)
        {
            destinationFill.Solid();
            destinationFill.ForeColor = PuColor.CreateFromGdi(sourceFill.SolidFillColor.Color);
        }

        /// <summary>
        /// The destination takes a file path, so the image bytes are written to a temporary file.
        /// The finally block deletes it even when applying the picture throws.
        /// </summary>
        private static void CopyBackgroundPicture(IFillFormat sourceFill, PuFillFormat destinationFill)
        {
            var pictureFillFormat = sourceFill.PictureFillFormat;
            var imageFilePath = TempFileHelper.GetTempFile();
            System.IO.File.WriteAllBytes(imageFilePath, pictureFillFormat.Picture.Image.BinaryData);
            try
            {
                CopyBackgroundPicture(pictureFillFormat, destinationFill, imageFilePath);
            }
            finally
            {
                FileHelper.DeleteTechnicalFile(imageFilePath);
            }
        }

        /// <summary>
        /// Stretch mode becomes a plain picture fill; every other mode becomes a tiled texture with
        /// the source's offsets and alignment. Tile scales are treated as percentages, so 50
        /// becomes 0.5.
        /// </summary>
        private static void CopyBackgroundPicture(IPictureFillFormat pictureFillFormat, PuFillFormat destinationFill, string imageFilePath)
        {
            if (pictureFillFormat.PictureFillMode == PictureFillMode.Stretch)
            {
                destinationFill.UserPicture(imageFilePath);
            }
            else
            {
                destinationFill.UserTextured(imageFilePath);
                destinationFill.TextureOffsetX = pictureFillFormat.TileOffsetX;
                destinationFill.TextureOffsetY = pictureFillFormat.TileOffsetY;
                destinationFill.TextureHorizontalScale = pictureFillFormat.TileScaleX / 100f;
                destinationFill.TextureVerticalScale = pictureFillFormat.TileScaleY / 100f;
                destinationFill.TextureAlignment = pictureFillFormat.TileAlignment.ToPuTextureAlignment();
            }

            // Only the first alpha-modulate transform is used. Its amount is treated as a percent
            // of opacity: 60 gives a transparency of 1 − 0.6 = 0.4.
            if (pictureFillFormat.Picture.ImageTransform.FirstOrDefault(operation => operation is IAlphaModulateFixed)
                    is IAlphaModulateFixed alphaModulateFixed)
            {
                destinationFill.Transparency = 1f - (alphaModulateFixed.Amount / 100f);
            }
        }
    }
}
