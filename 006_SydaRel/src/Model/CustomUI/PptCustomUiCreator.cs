/*
 * Assembles the PowerPoint custom UI by running three creators in turn and appending each one's
 * control container to the supplied CustomUi: the ribbon first, then the backstage, then the
 * context menus. The backstage and context menus are added only when the running Office version,
 * read from the OfficeGlobals singleton, is at least Office2010. The constructor's services are
 * passed straight through to the creators, and the ribbon and context menu creators share the same
 * user settings and language service.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Office;
using SydaRel.Model.CustomUI.Backstage;
using SydaRel.Model.CustomUI.ContextMenus;
using SydaRel.Model.CustomUI.Ribbon;
using SydaRel.Model.Languages;

namespace SydaRel.Model.CustomUI
{
  /// <summary>Class for creating custom ui for PPT.</summary>
  internal class PptCustomUiCreator : CustomUiCreator
  {
    #region Fields

    /// <summary>
    /// Supplies the separate constant sets for the ribbon, backstage and context menu creators.
    /// </summary>
    private readonly ICustomUiControls _customUiControls;
    private readonly IFileTemplatesManager _fileTemplatesManager;
    private readonly IPptLanguageService _pptLanguageService;
    private readonly SydaRel.Model.UserSettings.IUserSettingsManagerPpt _userSettingsPpt;

    #endregion Fields

    #region Constructors

    /// <summary>Initializes a new instance of the <see cref="PptCustomUiCreator"/> class.</summary>
    public PptCustomUiCreator(IFileTemplatesManager fileTemplatesManager, ICustomUiControls customUiControls,
      SydaRel.Model.UserSettings.IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
    {
      _fileTemplatesManager = fileTemplatesManager;
      _customUiControls = customUiControls;
      _userSettingsPpt = userSettingsPpt;
      _pptLanguageService = pptLanguageService;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Creates the custom ui.
    /// </summary>
    public override void BuildCustomUi(CustomUi customUi)
    {
      // Each creator is built fresh on every call, and only the container returned by its
      // GetArtifact is kept.
      IControlContainer ribbonControlItems = new PptRibbonCreator(
        _customUiControls.RibbonConstants, _userSettingsPpt, 
        _pptLanguageService).GetArtifact();

      customUi.AddChildren(ribbonControlItems);

      // The ribbon items are appended before this check, so older Office versions still get the
      // ribbon, while returning here skips both the backstage and the context menus.
      if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion <
        OfficeVersionType.Office2010)
        return;

      IControlContainer backstageControlItems
        = new PptBackstageCreator(
            _fileTemplatesManager, 
            _customUiControls.BackstageConstants
          )
          .GetArtifact();
      customUi.AddChildren(backstageControlItems);

      IControlContainer contextMenus = new PptContextMenusCreator(_customUiControls.ContextMenuConstants,
        _userSettingsPpt, _pptLanguageService).GetArtifact();

      customUi.AddChildren(contextMenus);
    }

    #endregion Methods
  }
}
