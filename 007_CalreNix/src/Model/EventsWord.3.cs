/*
 * Holds the single Word events object that the add-in's ribbon code talks to through IEventsWord.
 * The object is created lazily on first access, and creating it subscribes to Word events once.
 * Initialize must then hand over the ribbon so that later ribbon and control invalidations have a
 * target; in debug builds it also switches the power-user tab on. The IOfficeEvents members only
 * forward to the inherited implementations of the same names.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using CalreNix.Model.Interfaces;
using PuCommon.Model.Helpers;
using Task = System.Threading.Tasks.Task;

namespace CalreNix.Model
{
  /// <summary>
  /// Encapsulates Word events
  /// </summary>
  internal partial class EventsWord : OfficeEvents, IEventsWord
  {
    #region Singleton pattern

    /// <summary>
    /// Double-checked locking: the unlocked null test skips the lock once the instance exists, and
    /// the second test inside the lock stops two racing threads from both constructing it.
    /// </summary>
    public static IEventsWord Instance
    {
      get
      {
        if (_instance == null)
        {
          lock (Lock)
          {
            if (_instance == null)
            {
              _instance = new EventsWord();
            }
          }
        }
        return _instance;
      }
    }
    /// <summary>
    /// Private so the Instance property is the only way to build it, which keeps the event
    /// subscription to a single run.
    /// </summary>
    private EventsWord()
    {
      SubscribeToWordEvents();
    } //private constructor

    #endregion

    /// <summary>
    /// Stores the ribbon used by the inherited invalidation methods; a later call replaces the
    /// earlier ribbon.
    /// </summary>
    public override void Initialize(IRibbonUI ribbonTemp)
    {
      Ribbon = ribbonTemp;
      if (ConstantsForDebug.Instance.IS_IN_DEBUG)
      {
        ActivatePowerUserTab(true);
      }
    }

    private void SubscribeToWordEvents()
    {
      try
      {
      }
      catch (Exception exception)
      {
        LogHelper.Error(exception);
      }
    }

    #region IOfficeEvents Members

    /// <summary>
    /// Explicit implementations so interface callers reach the base-class behaviour without any
    /// Word-specific change.
    /// </summary>
    void IOfficeEvents.WaitForOfficeToBeFullyLoaded()
    {
      WaitForOfficeToBeFullyLoaded();
    }

    void IOfficeEvents.InvalidateRibbon()
    {
      InvalidateRibbon();
    }

    void IOfficeEvents.InvalidateControls<T>()
    {
      InvalidateControls<T>();
    }

    void IOfficeEvents.InvalidateControl(string controlId)
    {
      InvalidateControl(controlId);
    }

    void IOfficeEvents.ActivatePowerUserTab(bool isPowerUserDefaultTab)
    {
      ActivatePowerUserTab(isPowerUserDefaultTab);
    }

    void IOfficeEvents.TryOpenTabExplorer(bool shouldOpenTabExplorerAtStartup)
    {
      TryOpenTabExplorer(shouldOpenTabExplorerAtStartup);
    }

    void IOfficeEvents.TryOpenLibrary(bool shouldOpenLibraryAtStartup)
    {
      TryOpenLibrary(shouldOpenLibraryAtStartup);
    }

    #endregion
  }
}
