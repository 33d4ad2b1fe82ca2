using ZaltaVan.Model.CustomUI.Interfaces.Support;
using System.Collections.Generic;
using System.Windows.Controls;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
    /// <summary>
    /// Contract for controls that hold other controls. The Add overloads take a single control, a
    /// list of controls, one container or a list of containers.
    /// </summary>
    public interface IControlContainer
    {
        void AddChild(ControlBase ribbonInfo);

        void AddChildren(List<ControlBase> ribbonInfos);

        void AddChildren(IControlContainer ribbonInfo);

        void AddChildren(List<IControlContainer> ribbonInfos);

        /// <summary>
        /// Returns all nested children recursively.
        /// </summary>
        IEnumerable<ControlBase> GetAllChildren();

        /// <summary>
        /// Returns all nested children recursively that support the generic interface
        /// </summary>
        IEnumerable<T> GetAllChildren<T>() where T : ISupportProperty;
    }
}
