/*
 * Converts a PowerPoint text shape into vector drawing shapes. VectorizeText rejects shapes
 * without text and reports COM errors as FailGeneral. The implementation first adjusts colours for
 * contrast and records the shape's bounds and text colour. It exports the shape as an EMF picture
 * on the slide and ungroups it, keeping only the pieces filled with the recorded colour. Finally
 * it deletes the source and centres the result on the old bounds. The Result value tells which
 * step stopped the conversion.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;
using PuCommon.Model.Logging;

namespace SydaRel.Model.COM.Shapes
{
    internal class TextVector
    {
        /// <summary>
        /// Outcome of VectorizeText. Success is returned only after the source shape has been
        /// deleted and its replacement positioned.
        /// </summary>
        public enum Result
        {
            Success,
            FailNoText,
            FailAtMetafile,
            FailNoShape,
            FailGeneral
        }

        public Result VectorizeText(Shape shapeWithText, Slide slide)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(shapeWithText, nameof(shapeWithText)));

            if (!shapeWithText.HasText())
            {
                return Result.FailNoText;
            }

            try
            {
                return VectorizeTextImpl(shapeWithText, slide);
            }
            catch (COMException ex)
            {
                // COM errors are logged and reported as FailGeneral instead of thrown; any other
                // exception type still reaches the caller.
                LogHelper.Error(ex);
                return Result.FailGeneral;
            }
        }

        private static Result VectorizeTextImpl(Shape shapeWithText, Slide slide)
        {
            // This runs first so that the text colour read below, and the colours baked into the
            // metafile, are the adjusted ones.
            SetTextRequiredProperties(shapeWithText, slide);

            float initialTop = shapeWithText.Top;
            float initialLeft = shapeWithText.Left;
            float initialWidth = shapeWithText.Width;
            float initialHeight = shapeWithText.Height;
            // CleanShape uses this adjusted text colour to tell glyph pieces apart from the rest
            // of the exported picture.
            int initialForegroundRgb = shapeWithText.TextFrame.TextRange.Font.Color.RGB;

            if (!CreateCopyMetafile(shapeWithText, slide, out var emfShape))
            {
                return Result.FailAtMetafile;
            }

            // The picture takes the source's name, which CleanShape then passes on to the final
            // shape.
            emfShape.Name = shapeWithText.Name;

            var cleanShape = CleanShape(emfShape, slide, initialForegroundRgb);
            if (cleanShape == null)
            {
                return Result.FailNoShape;
            }

            // The source shape is deleted only once its replacement exists, so a FailNoShape
            // result leaves the text in place.
            shapeWithText.Delete();

            // The bounds were captured before the export, so the result is centred on the place
            // the text shape occupied.
            MoveShape(cleanShape, initialTop, initialLeft, initialWidth, initialHeight);

            return Result.Success;
        }

        private static Shape CleanShape(Shape emfShape, Slide slide, int initialFontColorRgb)
        {
            var shapeName = emfShape.Name;
            // Ungroup is applied twice to the picture, and the loop below walks the resulting
            // pieces one by one.
            var ungroupedShape = emfShape.Ungroup().Ungroup();
            // Despite its name, this flag stays true until a piece matches the text colour, so
            // true means nothing was kept.
            var allShapesHidden = true;

            var shapesHidden = new System.Collections.Generic.List<string>();
            foreach (Shape s in ungroupedShape)
            {
                // Pieces filled with the text colour are kept with their outline hidden. Every
                // other piece, such as the white background set earlier, is deleted.
                if (s.Fill.ForeColor.RGB == initialFontColorRgb)
                {
                    s.Line.Visible = MsoTriState.msoFalse;
                    // Names are collected so a range of the kept pieces can be rebuilt after the
                    // loop has deleted the others.
                    shapesHidden.Add(s.Name);
                    allShapesHidden = false;
                }
                else
                {
                    s.Delete();
                }
            }

            if (allShapesHidden)
            {
                // No piece matched, and VectorizeTextImpl turns this null into FailNoShape without
                // deleting the source.
                return null;
            }

            var shapesRange = slide.Shapes.Range(shapesHidden.ToArray());
            // A single kept piece is used as it is, because grouping needs at least two shapes.
            // Either way the result takes the picture's name.
            var group = shapesRange.Count == 1 ? shapesRange[1] : shapesRange.Group();
            group.Name = shapeName;
            return group;
        }

        private static void MoveShape(Shape emfShape, float initialTop, float initialLeft, float initialWidth,
            float initialHeight)
        {
            // The aspect ratio is locked, then the shape is moved so its centre matches the centre
            // of the original bounds. For example, an initial Left of 100 and Width of 300 with a
            // result Width of 200 gives Left 150.
            emfShape.LockAspectRatio = MsoTriState.msoTrue;
            emfShape.Left = initialLeft + (initialWidth - emfShape.Width) / 2;
            emfShape.Top = initialTop + (initialHeight - emfShape.Height) / 2;
        }

        private static bool CreateCopyMetafile(Shape initialShape, Slide slide, out Shape copy)
        {
            // The EMF export goes through a temporary file, which the finally block deletes once
            // AddPicture has read it.
            var tmpImage = TempFileHelper.GetTempFile(".emf");
            initialShape.Export(tmpImage, PpShapeFormat.ppShapeFormatEMF);
            try
            {
                // With LinkToFile false and SaveWithDocument true, the picture is embedded, so the
                // temporary file can be removed. The picture is placed at the source's Left and
                // Top, at its natural size.
                copy = slide.Shapes.AddPicture(tmpImage, MsoTriState.msoFalse, MsoTriState.msoTrue, initialShape.Left,
                    initialShape.Top);
                return true;
            }
            finally
            {
                FileHelper.DeleteTechnicalFile(tmpImage);
            }
        }

        private static void SetTextRequiredProperties(Shape shapeWithText, Slide slide)
        {
            var font = shapeWithText.TextFrame2.TextRange.Font;

            //Text color white becomes black so that it is not invisible against white background.
            if ((font.Fill.ForeColor.RGB & ColorHelper.WhiteColor.Rgb24Bits) ==
                ColorHelper.WhiteColor.Rgb24Bits)
            {
                font.Fill.ForeColor.RGB = ColorHelper.BlackColor.Rgb24Bits;
            }

            // Text whose colour equals the slide background is given half of the difference
            // between white and its colour, so it no longer matches.
            if (slide.Background.Fill.ForeColor.RGB == font.Fill.ForeColor.RGB)
            {
                font.Fill.ForeColor.RGB =
                    (ColorHelper.WhiteColor.Rgb24Bits - font.Fill.ForeColor.RGB) / 2;
            }

            //Shape background color is white.
            shapeWithText.Fill.ForeColor.RGB = ColorHelper.WhiteColor.Rgb24Bits;

            // A visible text outline is left as it is; otherwise a black outline of 0.25 pt is
            // added around the glyphs.
            var outline = font.Line;
            if (outline.Visible == MsoTriState.msoTrue)
            {
                return;
            }

            outline.Visible = MsoTriState.msoTrue;
            outline.ForeColor.RGB = 0;
            outline.Weight = 0.25f;
        }
    }
}
