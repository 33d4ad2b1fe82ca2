using ZaltaVan.Model.Interfaces;

namespace CalreNix.Model.Interfaces
{
    /// <summary>
    /// Gives the wrapped Word application to the services and actions that act on it.
    /// </summary>
    internal interface IApplicationWordProvider
    {
        IApplicationWord Application_Word { get; }
    }
}
