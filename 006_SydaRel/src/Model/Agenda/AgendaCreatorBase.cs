// ReSharper disable once CheckNamespace
using System;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda;

/// <summary>
/// This is the base class for all agenda creators. Every agenda for a presentation will be created by something that
/// derives from this class.
/// 
/// Please name all derived creator classes 'AgendaCreator', a prefix for the presentations type and
/// an optional name identifier.
/// The class does not implement any specific agenda itself and serves as the general framework starting point which
/// holds methods and variables that are shared between all agenda creators.
/// </summary>
internal abstract class AgendaCreatorBase
{
    #region Public Methods

    /// <summary>
    /// This will set the custom layout of a PpSlide object. This implementation will attempt to call
    /// 'GetCustomLayout' and if it does not find a layout 'ppLayoutBlank' will be set.
    /// </summary>
    /// <param name="slide">The slide whose layout is set.</param>
    public void SetCustomLayout(IPptSlide slide)
    {
        // Any failure while picking or applying the layout is logged and swallowed, leaving the
        // slide unchanged.
        try
        {
            var customLayout = this.GetCustomLayout();
            if (customLayout != null)
            {
                // A derived class returning null means no special layout, so the blank layout is
                // used.
                slide.CustomLayout = customLayout;
            }
            else
            {
                slide.Layout = Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank;
            }
        }
        catch (Exception exception)
        {
            LogHelper.Error(exception);
        }
    }

    public abstract IPptCustomLayout GetCustomLayout();
    #endregion
}
