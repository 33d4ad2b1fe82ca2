/*
 * Looks up a control by id across three builders: the ribbon first, then backstage, then context
 * menu, returning the first non-null hit. The constructor checks each builder argument. An
 * unresolved id is logged as an error and yields null.
 */
using ZaltaVan.Model.Office;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.CustomUI
{
  using Artifacts;
  using Interfaces.Support;

  public class PuCustomUiControls : ICustomUiControls
  {
    public PuCustomUiControls(
      CustomUiControlsBuilder ribbonConstants,
      CustomUiControlsBuilder backstageConstants,
      CustomUiControlsBuilder contextMenuConstants)
    {
      PuContract.RequiresNotNull(PuContract.CheckParam(ribbonConstants, nameof(ribbonConstants)));
      PuContract.RequiresNotNull(PuContract.CheckParam(backstageConstants, nameof(backstageConstants)));
        PuContract.RequiresNotNull(PuContract.CheckParam(contextMenuConstants, nameof(contextMenuConstants)));
      RibbonConstants = ribbonConstants;
      BackstageConstants = backstageConstants;
      ContextMenuConstants = contextMenuConstants;
    }

    public CustomUiControlsBuilder RibbonConstants { get; }
    public CustomUiControlsBuilder BackstageConstants { get; }
    public CustomUiControlsBuilder ContextMenuConstants { get; }

    /// <summary>
    /// The as-cast yields null both when the id is unknown and when the control does not implement
    /// T.
    /// </summary>
    public T GetCustomUiControl<T>(string controlId) where T : class, ISupportProperty
    {
      return GetCustomUiControl(controlId) as T;
    }

    public ControlBase GetCustomUiControl(string controlId)
    {
      // When ids collide, a ribbon control wins over backstage and context-menu controls with the
      // same id.
      if (RibbonConstants.GetControlBase(controlId) is { } ribbonControl)
        return ribbonControl;

      if (BackstageConstants.GetControlBase(controlId) is { } backstageControl)
        return backstageControl;

      if (ContextMenuConstants.GetControlBase(controlId) is { } contextMenuControl)
        return contextMenuControl;

      LogHelper.Error("Control id can't be resolved: " + controlId);
      return null;
    }

    /// <summary>
    /// Expects the id to resolve to a control implementing ISupportGetImage. Otherwise the cast
    /// gives null and the GetImage call throws.
    /// </summary>
    public string GetControlImageName(string controlId)
    {
      return this.GetCustomUiControl<ISupportGetImage>(controlId).GetImage();
    }
  }
}
