/*
 * Forwards refresh and tab-activation requests to the Office ribbon object. Until SetRibbon and
 * SetCustomUiUpdater are called, the fields hold do-nothing implementations, so calls made before
 * then have no effect. Each invalidation method catches and logs exceptions. ActivateZaltaVanTab
 * discards them without logging.
 */
using System;
using Microsoft.Office.Core;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.CustomUI
{
  using Artifacts;
  using Interfaces;

  internal class CustomUiUpdater : ICustomUiUpdater
  {
    /// <summary>
    /// Replaced by SetRibbon. The empty default lets invalidation calls complete before a ribbon
    /// exists.
    /// </summary>
    private IRibbonUI _ribbon = new EmptyRibbonUi();
    private IRibbonTabActivatable _ribbonActivatable = new EmptyRibbonActivatable();

    public CustomUiUpdater()
    {
    }

    public void InvalidateRibbon()
    {
      try
      {
        _ribbon.Invalidate();
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
    }

    public void InvalidateControl(string controlId)
    {
      try
      {
        _ribbon.InvalidateControl(controlId);
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
    }

    /// <summary>
    /// Invalidates, by id, each control the artifacts manager returns for T, and skips controls
    /// without ISupportId. The try wraps the whole loop, so one exception ends it and leaves the
    /// remaining controls untouched.
    /// </summary>
    public void InvalidateControlsWithSupport<T>() where T : ISupportProperty
    {
      try
      {
        foreach (var controlBase in PuArtifactsManager.GetControls<T>())
        {
          if (controlBase is ISupportId supportProperty)
          {
            _ribbon.InvalidateControl(supportProperty.Id);
          }
        }
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
    }

    /// <summary>
    /// Same pattern as above, but over the backstage controls.
    /// </summary>
    public void InvalidateBackstage()
    {
      try
      {
        foreach (var controlBase in PuArtifactsManager.GetBackstageControls())
        {
          if (controlBase is ISupportId supportProperty)
          {
            _ribbon.InvalidateControl(supportProperty.Id);
          }
        }
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
    }

    public void ActivateZaltaVanTab()
    {
      try
      {
        // The activatable decides whether to activate and is handed the ribbon to call ActivateTab
        // on.
        _ribbonActivatable.ActivateTab(_ribbon);
      }
      catch (Exception)
      {
      }
    }

    public void SetCustomUiUpdater(IRibbonTabActivatable ribbonActivatable)
    {
      // The contract check on the argument runs before the field is replaced.
      PuContract.RequiresNotNull(PuContract.CheckParam(ribbonActivatable, nameof(ribbonActivatable)));
      _ribbonActivatable = ribbonActivatable;
    }

    public void SetRibbon(IRibbonUI ribbon)
    {
      PuContract.RequiresNotNull(PuContract.CheckParam(ribbon, nameof(ribbon)));
      this._ribbon = ribbon;
    }

    private class EmptyRibbonActivatable : IRibbonTabActivatable
    {
      public EmptyRibbonActivatable()
      {
      }

      public void ActivateTab(IRibbonUI ribbon)
      {
      }
    }

    private class EmptyRibbonUi : IRibbonUI
    {
      public void Invalidate()
      {
      }

      public void InvalidateControl(string controlId)
      {
      }

      public void InvalidateControlMso(string controlId)
      {
      }

      public void ActivateTab(string controlId)
      {
      }

      public void ActivateTabMso(string controlId)
      {
      }

      public void ActivateTabQ(string controlId, string @namespace)
      {
      }
    }
  }
}
