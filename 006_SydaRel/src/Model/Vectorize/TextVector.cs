/*
 * Converts a text shape into vector shapes. It duplicates the shape, adjusts the duplicate's text
 * and fill colors, and exports it as an EMF picture. The picture is split into pieces, and only
 * the pieces whose fill matches one of the text colors are kept. The result is centered over the
 * original, which is then deleted. Shape ids taken before any change let a COM failure remove
 * every shape added so far before the error reaches VectorizeText, which logs it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;

namespace SydaRel.Model.Vectorize;

internal class TextVector
{
    /// <summary>
    /// FailNoText is returned before anything on the slide changes; FailAtMetafile and FailNoShape
    /// remove the duplicate but keep the original shape.
    /// </summary>
    public enum Result
    {
        Success = 0,
        FailNoText = 1,
        FailAtMetafile = 2,
        FailNoShape = 3,
        FailGeneral = 4
    }


    public Result VectorizeText(Shape shapeWithText, Slide slide)
    {
        PuContract.RequiresNotNull(PuContract.CheckParam(shapeWithText, nameof(shapeWithText)));
        if (shapeWithText.HasText() == false)
        {
            return Result.FailNoText;
        }
        // Only COMException is turned into FailGeneral; any other exception reaches the caller.
        try
        {
            return VectorizeTextImpl(shapeWithText, slide);
        }
        catch(COMException e)
        {
            LogHelper.Error(e);
            return Result.FailGeneral;
        }
        
    }

    private static Result VectorizeTextImpl(Shape shapeWithText, Slide slide)
    {
        
        // Taken before Duplicate, so the catch below can delete the duplicate, the picture and any
        // ungrouped pieces, whichever exist by then.
        HashSet<int> shapeIdsBefore = slide.Shapes.Cast<Shape>().Select(s => s.Id).ToHashSet();
        ShapeRange initialShapeRange = shapeWithText.Duplicate();
        float top, left, width, height;
        Shape? cleanShape;
        try
        {
            Shape? initialShape = initialShapeRange[1];
            SetTextRequiredProperties(initialShape, slide);

            // The geometry comes from the untouched original and is used later by MoveShape to
            // center the result.
            top = shapeWithText.Top;
            left = shapeWithText.Left;
            width = shapeWithText.Width;
            height = shapeWithText.Height;

            // Read after SetTextRequiredProperties, so the set holds the adjusted colors that
            // actually appear in the exported picture.
            HashSet<int> initialFontColorsRgb =
                initialShape.TextFrame.TextRange.Runs().Cast<TextRange>().Select(run => run.Font.Color.RGB).Distinct()
                    .ToHashSet();
            
            // Create a metafile of the copy
            if (CreateCopyMetafile(initialShape, slide, out Shape copy) == false)
            {
                initialShapeRange.Delete();
                return Result.FailAtMetafile;
            }
            copy.Name = shapeWithText.Name;

            // Just keep the pure colored text. The text in the background has some weird colors
            cleanShape = CleanShape(copy, slide, initialFontColorsRgb);
            if (cleanShape == null)
            {
                initialShapeRange.Delete();
                return Result.FailNoShape;
            }
        }
        catch (COMException)
        {
            foreach (Shape added in slide.Shapes.Cast<Shape>().Where(s => !shapeIdsBefore.Contains(s.Id)).ToList())
            {
                added.Delete();
            }
            throw;
        }

        // The original is deleted only on success; every failure path leaves it on the slide.
        shapeWithText.Delete();
        initialShapeRange.Delete();

        MoveShape(cleanShape, top, left, width, height);

        return Result.Success;
    }

    private static Shape? CleanShape(Shape emfShape, Slide slide, HashSet<int> initialFontColorsRgb)
    {
        string name = emfShape.Name;

        // The first Ungroup turns the EMF picture into a drawing group, and the second splits that
        // group into its individual shapes.
        ShapeRange shapeRange = emfShape.Ungroup().Ungroup();
        bool nothingKept = true;
        List<string> names = new();
        foreach (Shape? shape in shapeRange)
        {
            if (initialFontColorsRgb.Contains(shape.Fill.ForeColor.RGB))
            {
                shape.Line.Visible = MsoTriState.msoFalse;
                names.Add(shape.Name);
                // Once a piece is kept, the caller no longer receives null.
                nothingKept = false;
                continue;
            }

            shape.Delete();
        }

        if (nothingKept)
        {
            return null;
        }

        ShapeRange? textRange = slide.Shapes.Range(names.ToArray());

        // A single kept piece is used as it is, because grouping needs at least two shapes.
        Shape textShape = textRange.Count == 1 ? textRange[1] : textRange.Group();
        // Gets back the original's name, which was given to the picture before it was split.
        textShape.Name = name;
        return textShape;
    }

    private static void MoveShape(Shape emfShape, float initialTop, float initialLeft, float initialWidth, float initialHeight)
    {
        emfShape.LockAspectRatio = MsoTriState.msoTrue;
        // Centers on the original box, e.g. left 100, width 200 and new width 150 give 100 + 25 =
        // 125.
        emfShape.Left = initialLeft + (initialWidth - emfShape.Width) / 2;
        emfShape.Top = initialTop + (initialHeight - emfShape.Height) / 2;
    }

    private static bool CreateCopyMetafile(Shape initialShape, Slide slide, out Shape copy)
    {
        string filePath = TempFileHelper.GetTempFile(".emf");
        initialShape.Export(filePath, PpShapeFormat.ppShapeFormatEMF);

        try
        {
            // The picture is embedded rather than linked, so deleting the temp file in finally
            // does not break it.
            copy = slide.Shapes.AddPicture(filePath, MsoTriState.msoFalse, MsoTriState.msoTrue, initialShape.Left,
                initialShape.Top);
        }
        finally
        {
            FileHelper.DeleteTechnicalFile(filePath);
        }

        return true;
    }

    private static void SetTextRequiredProperties(Shape shapeWithText, Slide slide)
    {
        Microsoft.Office.Core.Font2 font = shapeWithText.TextFrame2.TextRange.Font;

        PuColor fontColor = PuColor.CreateFromWin32(font.Fill.ForeColor.RGB);
        // White text is switched to black so it differs from the white shape fill set below.
        if (fontColor.Equals(ColorHelper.WhiteColor))
        {
            font.Fill.ForeColor.RGB = ColorHelper.BlackColor.ToWin32Color();
        }

        // When the text color equals the slide background color, a color computed from white and
        // the text color replaces it.
        if (slide.Background.Fill.ForeColor.RGB == font.Fill.ForeColor.RGB)
        {
            font.Fill.ForeColor.RGB = (ColorHelper.WhiteColor.ToWin32Color() - font.Fill.ForeColor.RGB)/2;

        }
        shapeWithText.Fill.ForeColor.RGB = ColorHelper.WhiteColor.ToWin32Color();

        Microsoft.Office.Core.LineFormat line = font.Line;
        // An existing visible outline is left as it is; otherwise a 0.25-pt black outline is
        // added.
        if (line.Visible == MsoTriState.msoTrue)
        {
            return;
        }

        line.Visible = MsoTriState.msoTrue;
        line.ForeColor.RGB = 0;
        line.Weight = 0.25f;
    }
}
