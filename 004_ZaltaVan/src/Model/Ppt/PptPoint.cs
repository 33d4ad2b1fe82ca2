/*
 * Wraps a chart point: position and size are read straight from COM, and Delete saves undo state
 * before removing the point.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Ppt;

internal class PptPoint : IOfficePoint
{
    private readonly PptDataLabel _dataLabel;

    private readonly Point _point;
    private readonly IOfficeUndoService _undoService;

    public PptPoint( Point point, IOfficeUndoService undoService )
    {
        _point = point;
        _undoService = undoService;
        // The label wrapper is made once here, so a point that has no label at construction
        // returns null from DataLabel.
        if ( point.HasDataLabel )
            _dataLabel = new PptDataLabel( point.DataLabel, undoService );
    }

    #region Implementation of IOfficePoint

    public double Left => _point.Left;

    public double Top => _point.Top;

    public double Width => _point.Width;

    public double Height => _point.Height;

    public IOfficeDataLabel DataLabel => _dataLabel;

    public void Delete()
    {
        _undoService.SaveState();
        var retVal = _point.Delete();
    }

    #endregion
}
