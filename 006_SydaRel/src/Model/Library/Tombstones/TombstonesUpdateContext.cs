/*
 * Bundles a layout index, images folder, shape positions keyed by string and editing mode as one
 * immutable record.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Filters;

namespace SydaRel.Model.Library.Tombstones
{
    internal record TombstonesUpdateContext
    (
        int LayoutIndex,
        string ImagesFolder,
        Dictionary<string, PuImageData> InitialShapePositions,
        TombstonesEditingMode Mode
    );
}
