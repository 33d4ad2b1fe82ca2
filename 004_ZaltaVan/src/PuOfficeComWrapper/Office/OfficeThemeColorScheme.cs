/*
 * Lets the add-ins set one colour slot of an Office theme colour scheme through IThemeColorScheme,
 * using the undo service they are given.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// Wrapper of Office's ThemeColorScheme; a change saves an undo state first.
    /// </summary>
    public class OfficeThemeColorScheme : IThemeColorScheme
    {
        private readonly ThemeColorScheme _colorScheme;
        private readonly IOfficeUndoService _undoService;

        public OfficeThemeColorScheme(ThemeColorScheme colorScheme, IOfficeUndoService undoService)
        {
            _colorScheme = colorScheme;
            _undoService = undoService;
        }

        public void ChangeColor(MsoThemeColorSchemeIndex type, PuColor color)
        {
            // Must run before the RGB change, so that the saved state is the one from before the
            // change.
            _undoService.SaveState();
            // Colors(type) selects the slot, and the PuColor's Rgb value is written as that slot's
            // RGB.
            _colorScheme.Colors(type).RGB = color.Rgb;
        }
    }
}
