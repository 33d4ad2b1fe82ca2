/*
 * Wraps one layout of a slide master and gives its name, shapes, design and theme colours as
 * wrappers that share this layout's undo service. Renaming and deleting call SaveState before the
 * change, so both can be undone. Select records nothing. Shapes, PptDesign and ThemeColorScheme
 * each build a new wrapper on every read.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wrapper for a PowerPoint CustomLayout (a layout of a slide master).
    /// </summary>
    public class PptCustomLayout : IPptCustomLayout
    {
        private readonly CustomLayout _customLayout;
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;

        public PptCustomLayout(CustomLayout customLayout, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _customLayout = customLayout;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public CustomLayout InteropCustomLayout => _customLayout;

        public string Name
        {
            get => _customLayout.Name;
            set
            {
                _undoService.SaveState();
                _customLayout.Name = value;
            }
        }

        public PptShapes Shapes => new PptShapes(_customLayout.Shapes, _undoService);

        /// <summary>
        /// The layout's position in its collection, counted from 1 as Office counts.
        /// </summary>
        public int Index => _customLayout.Index;

        /// <summary>
        /// Read from the layout's design, so every layout of one master returns the same name.
        /// </summary>
        public string SlideMasterName => _customLayout.Design.Name;

        public IPptDesign PptDesign => new PptDesign(_customLayout.Design, _undoService, _colorManager);

        public IThemeColorScheme ThemeColorScheme => new OfficeThemeColorScheme(_customLayout.ThemeColorScheme, _undoService);

        public void Select() => _customLayout.Select();

        public void Delete()
        {
            _undoService.SaveState();
            _customLayout.Delete();
        }
    }
}
