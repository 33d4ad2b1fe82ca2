/*
 * Wraps a PowerPoint chart data label: reads go straight to the COM object, while each setter
 * first calls SaveState on the undo service so the write can be undone.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;
using DataLabel = Microsoft.Office.Interop.PowerPoint.DataLabel;

namespace ZaltaVan.Model.Ppt;

internal class PptDataLabel : IOfficeDataLabel
{
    private readonly DataLabel _dataLabel;
    private readonly IOfficeUndoService _undoService;

    public PptDataLabel( DataLabel dataLabel, IOfficeUndoService undoService )
    {
        _dataLabel = dataLabel;
        _undoService = undoService;
    }

    #region IOfficeDataLabel

    #region Implementation of IOfficeDataLabel

    public bool ShowSeriesName
    {
        get => _dataLabel.ShowSeriesName;
        set
        {
            _undoService.SaveState();
            _dataLabel.ShowSeriesName = value;
        }
    }

    public float TextTransparency
    {
        // This is the transparency of the label text's font fill, reached through TextFrame2;
        // Office uses 0.0 for opaque and 1.0 for fully clear.
        get => _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency;

        set
        {
            _undoService.SaveState();
            _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency = value;
        }
    }

    #endregion

    #endregion
}
