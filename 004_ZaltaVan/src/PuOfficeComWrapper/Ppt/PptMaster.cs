using System;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wrapper of a PowerPoint slide master; changes save an undo state first.
    /// </summary>
    public class PptMaster : IPptMaster
    {
        private readonly Master _master;
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;

        public PptMaster(Master master, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _master = master;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public Master InteropMaster => _master;

        public string Name
        {
            get => _master.Name;
            set
            {
                _undoService.SaveState();
                _master.Name = value;
            }
        }

        public PptShapes Shapes => new PptShapes(_master.Shapes, _undoService);

        public PptCustomLayouts CustomLayouts => new PptCustomLayouts(_master.CustomLayouts, _undoService, _colorManager);

        public CustomerData CustomerData => _master.CustomerData;

        public PptTheme Theme => new PptTheme(_master.Theme, _undoService);

        /// <summary>
        /// PowerPoint's master has no Select of its own.
        /// </summary>
        public void Select() => throw new NotSupportedException("A slide master cannot be selected.");

        /// <summary>
        /// Through the clipboard, as PowerPoint copies a layout: the copy lands at the end of the
        /// master's layouts.
        /// </summary>
        public IPptCustomLayout AddLayoutInMaster(IPptCustomLayout customLayout)
        {
            _undoService.SaveState();
            customLayout.InteropCustomLayout.Copy();
            return new PptCustomLayout(_master.CustomLayouts.Paste(), _undoService, _colorManager);
        }

        public void Delete()
        {
            _undoService.SaveState();
            _master.Delete();
        }
    }
}
