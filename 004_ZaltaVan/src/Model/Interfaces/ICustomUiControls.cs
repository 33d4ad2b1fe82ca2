/*
 * Looks up custom UI controls by id for ribbon, backstage and context menus, each with its own
 * constants, and gives the image name bound to a control.
 */
using System.Diagnostics.CodeAnalysis;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.Interfaces
{
    public interface ICustomUiControls
    {
        CustomUiConstants RibbonConstants { get; }
        CustomUiConstants BackstageConstants { get; }
        CustomUiConstants ContextMenuConstants { get; }

        /// <summary>
        /// The generic form limits T to reference types that implement ISupportProperty; the plain
        /// overload returns the ControlBase.
        /// </summary>
        [SuppressMessage("ReSharper", "TooManyChainedReferences")]
        T GetCustomUiControl<T>(string controlId) where T : class, ISupportProperty;
        ControlBase GetCustomUiControl(string controlId);

        string GetControlImageName(string controlId);
    }
}
