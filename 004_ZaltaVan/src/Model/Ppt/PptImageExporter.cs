/*
 * Exports a shape as a PNG sized by how wide the shape is on the slide, after converting the pixel
 * limits to points.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.Ppt;

public static class PptImageExporter
{
    public static void ExportShapeToImage( string targetPath, Shape shape, int widthMax, int widthMin, int heightMax, float slideWidth,
        float slideHeight )
    {
        double widthMaxPt = MeasureUnitsHelper.PixelToPoints( widthMax );
        double widthMinPt = MeasureUnitsHelper.PixelToPoints( widthMin );
        double heightMaxPt = MeasureUnitsHelper.PixelToPoints( heightMax );

        // Maps the shape's share of the slide width linearly onto the min–max range: a 960-wide
        // slide, a 480-wide shape and a 150–600 range give 450/2 + 150 = 375.
        double width = ( ( widthMaxPt - widthMinPt ) / slideWidth * shape.Width ) + widthMinPt;
        double height = shape.Height * ( width / shape.Width );

        if ( height > heightMaxPt )
        {
            double div = height / heightMaxPt;
            width /= div;
        }

        double coef = width / shape.Width;
        // Export sizes are relative to the slide, so the slide dimensions are scaled by the
        // shape's factor, and the shape then comes out at the computed width.
        int ww = (int)Math.Round( slideWidth * coef );
        int wh = (int)Math.Round( slideHeight * coef );

        shape.Export( targetPath, PpShapeFormat.ppShapeFormatPNG, ww, wh, PpExportMode.ppRelativeToSlide );
    }
}
