/*
 * Declares a factory that produces an ITaskPaneManagerPpt from an IPuServiceProvider through a
 * single Create method.
 */
namespace SydaRel.Model.Interfaces
{
    #region using

    using SydaRel.Model.Helpers;
    using SydaRel.Model.Interfaces.Services;
    using ZaltaVan.Model.Interfaces.Services;

    #endregion

    #pragma warning disable 1591
    public interface ITaskPaneManagerFactory
    {
        ITaskPaneManagerPpt Create(IPuServiceProvider serviceProvider);
    }
}
