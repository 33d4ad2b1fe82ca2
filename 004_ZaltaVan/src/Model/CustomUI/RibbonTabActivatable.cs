/*
 * Activates the ribbon tab with id "tabPU" only when the license manager reports a valid license
 * and the Office application allows ribbon-tab activation. Otherwise the call does nothing.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Office;

namespace ZaltaVan.Model.CustomUI
{
  using Microsoft.Office.Core;
  using Interfaces;

  public class RibbonTabActivatable : IRibbonTabActivatable
  {
    private readonly ILicenseManager _licenseManager;
    private readonly IPuOfficeApplication _officeApplication;

    public RibbonTabActivatable(ILicenseManager licenseManager, IPuOfficeApplication puOfficeApplication)
    {
      _licenseManager = licenseManager;
      _officeApplication = puOfficeApplication;
    }

    public void ActivateTab(IRibbonUI ribbon)
    {
      if (this.CanActivateTab())
      {
        ribbon.ActivateTab("tabPU");
      }
    }

    /// <summary>
    /// Virtual, so a subclass can change the rule. The application check is consulted only when the
    /// license is valid.
    /// </summary>
    protected virtual bool CanActivateTab()
    {
      if (this._licenseManager.IsValidLicense)
      {
        return _officeApplication.CanActivateRibbonTab;
      }

      return false;
    }
  }
}
