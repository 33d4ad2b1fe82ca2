/*
 * Exposes control builders for the ribbon, backstage and context menu, and looks up controls and
 * their image names by control id.
 */
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI
{
    public interface ICustomUiControls
    {
        CustomUiControlsBuilder RibbonConstants { get; }

        CustomUiControlsBuilder BackstageConstants { get; }

        CustomUiControlsBuilder ContextMenuConstants { get; }

        /// <summary>
        /// The class constraint lets callers compare the result of the typed lookup with null.
        /// </summary>
        T GetCustomUiControl<T>(string controlId) where T : class, ISupportProperty;

        ControlBase GetCustomUiControl(string controlId);

        string GetControlImageName(string controlId);
    }
}
