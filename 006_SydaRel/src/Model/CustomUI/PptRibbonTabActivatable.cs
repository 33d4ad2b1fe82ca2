/*
 * Makes PowerPoint tab activation also depend on a user setting, on top of the base class checks,
 * which get the license manager and Office application.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Contracts;
using SydaRel.Model.UserSettings;

namespace SydaRel.Model.CustomUI
{
  /// <summary>Ribbon tab activatable for PowerPoint.</summary>
  internal class PptRibbonTabActivatable : RibbonTabActivatable
  {
    #region Fields

    private readonly IUserSettingsManagerPpt _userSettingsManager;

    #endregion Fields

    #region Constructors

    /// <summary>Initializes a new instance of the <see cref="PptRibbonTabActivatable"/> class.</summary>
    public PptRibbonTabActivatable(ILicenseManager licenseManager, IPuOfficeApplication puOfficeApplication,
      IUserSettingsManagerPpt userSettingsManager)
      : base(licenseManager, puOfficeApplication)
    {
      // Rejects a null settings manager at construction, so CanActivateTab can use it without a
      // null check.
      PuContract.RequiresNotNull(
        PuContract.CheckParam(userSettingsManager, "userSettingsManager"));
      _userSettingsManager = userSettingsManager;
    }

    #endregion Constructors

    #region Methods

    protected override bool CanActivateTab()
    {
      // The user setting is tested first, so when IsPowerUserDefaultTab is false the base check is
      // short-circuited and never runs.
      return _userSettingsManager.IsPowerUserDefaultTab && base.CanActivateTab();
    }

    #endregion Methods
  }
}
