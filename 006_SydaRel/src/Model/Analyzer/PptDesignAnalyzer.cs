/*
 * Builds a text signature for a slide layout or master from its shapes. The injected shape
 * analyzer signs each shape, and the parts are sorted and joined with "|". Because of the sort,
 * the same set of shapes gives the same signature in any order. A shape whose analysis throws is
 * logged by name and left out.
 */
using System;
using System.Collections.Generic;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Analyzer;

internal class PptDesignAnalyzer : IDesignAnalyzer
{
    private const string PART_SEPARATOR = "|";
    private readonly IShapeAnalyzer _shapeAnalyzer;

    public PptDesignAnalyzer(IShapeAnalyzer shapeAnalyzer)
    {
        _shapeAnalyzer = shapeAnalyzer;
    }

    public string GetLayoutSignature(IPptCustomLayout layout)
    {
        var shapes = layout.Shapes;
        // The doubled braces come through interpolation as {0} and {1}, which string.Format later
        // fills with the shape name and the exception message.
        return GetShapesSignature(shapes, $"Calculation of the signature of shape '{{0}}' in layout '{layout.Name}' of master '{layout.SlideMasterName}' failed: '{{1}}'");
    }

    public string GetMasterSignature(IPptMaster master)
    {
        var shapes = master.Shapes;
        return GetShapesSignature(shapes, $"Calculation of the signature of shape '{{0}}' in master '{master.Name}' failed: '{{1}}'");
    }

    private string GetShapesSignature(IPptShapeCollection shapes, string errorMessage)
    {
        // The shape count is a part of its own and is sorted with the others. It still includes
        // shapes whose signature threw and was skipped.
        var shapeSignatures = new List<string>(shapes.Count + 1)
        {
            shapes.Count.ToString()
        };
        foreach (var shape in shapes)
        {
            try
            {
                shapeSignatures.Add(_shapeAnalyzer.GetShapeSignature(shape));
            }
            catch (Exception exception)
            {
                LogHelper.Error(string.Format(errorMessage, shape.Name, exception.Message));
            }
        }

        shapeSignatures.Sort();
        return string.Join(PART_SEPARATOR, shapeSignatures);
    }
}
