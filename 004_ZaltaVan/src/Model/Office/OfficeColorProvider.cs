/*
 * Shows a palette dialog over an injected color manager and returns the picked color, or null if
 * none was picked; by default the pick is also stored as the manager's current color.
 */
using ZaltaVan.Views.Colors.ColorPalette;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using ZaltaVan.Views.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;

namespace ZaltaVan.Model.Office
{
    public class OfficeColorProvider : IOfficeColorProvider
    {
        private readonly IOfficeColorManager _officeColorManager;

        public OfficeColorProvider(IOfficeColorManager officeColorManager)
        {
            _officeColorManager = officeColorManager;
        }

        public PuColor SelectColor(bool updateCurrentColor = true, ColorBackgroundStyle backgroundStyle = ColorBackgroundStyle.Unspecified)
        {
            var view = new ColorPaletteView(_officeColorManager, backgroundStyle);
            DialogHelper.Instance.ShowAsOfficeDialog(view);

            // Returning here leaves the manager's current color untouched when nothing was picked.
            if (view.ChosenColor == null)
            {
                return null;
            }

            if (!updateCurrentColor)
            {
                return view.ChosenColor;
            }
            // The value returned is read back from the manager after this assignment.
            _officeColorManager.CurrentColor = view.ChosenColor;
            return _officeColorManager.CurrentColor;
        }


    }
}
