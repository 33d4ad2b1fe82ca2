using Microsoft.Office.Core;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The theme of a slide master, seen through the wrappers: its colour scheme.
    /// </summary>
    public class PptTheme
    {
        private readonly OfficeTheme _theme;
        private readonly IOfficeUndoService _undoService;

        public PptTheme(OfficeTheme theme, IOfficeUndoService undoService)
        {
            _theme = theme;
            _undoService = undoService;
        }

        public IThemeColorScheme ThemeColorScheme => new OfficeThemeColorScheme(_theme.ThemeColorScheme, _undoService);
    }
}
