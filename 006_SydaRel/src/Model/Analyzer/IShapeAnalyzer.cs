/*
 * Computes a string signature for a PowerPoint shape.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Analyzer;

internal interface IShapeAnalyzer
{
    string GetShapeSignature(PptShape shape);
}
