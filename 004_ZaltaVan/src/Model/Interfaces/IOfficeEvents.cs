using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.Interfaces
{
    /// <summary>
    /// The Office events object an application hands out (PuApplication.OfficeEvents): what its callers
    /// ask of it, refreshing the ribbon and showing the add-in's tab.
    /// </summary>
    public interface IOfficeEvents
    {
        void InvalidateRibbon();

        void InvalidateControl(string controlId);

        void InvalidateControls<T>() where T : ISupportProperty;

        void ActivateZaltaVanTab();
    }
}
