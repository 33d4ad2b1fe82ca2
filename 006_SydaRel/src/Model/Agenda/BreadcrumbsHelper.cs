/*
 * Picks the breadcrumb style for the active presentation. A style stored as a presentation tag
 * takes priority; otherwise the user's saved setting is used. Any exception while reading either
 * one is logged, and Breadcrumb1 is returned instead.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Agenda
{
    static class BreadcrumbsHelper
    {
        #region Public methods

        public static AgendaBreadcrumbType GetStyleType()
        {
            try
            {
                AgendaBreadcrumbType presentationTag;
                if (ConstantsPpt.Instance.Application.ActivePresentation.HasTag("SYDAREL_AGENDA_PRESENTATION_BREADCRUMB_STYLE_TAG"))
                {
                    var value = PresentationManager.Instance.GetPresentationTag("SYDAREL_AGENDA_PRESENTATION_BREADCRUMB_STYLE_TAG", "1");
                    // TryParse accepts member names or numeric strings such as the default "1". If
                    // parsing fails, presentationTag is left at the enum's zero value, not at
                    // Breadcrumb1.
                    System.Enum.TryParse(value, out presentationTag);
                }
                else
                {
                    //presentation value with no tag
                    presentationTag = ConstantsPpt.Instance.UserSettingsManager.AgendaBreadcrumbType;
                }
                return presentationTag;
            }
            catch (System.Exception exception)
            {
                LogHelper.Error(exception);
                return AgendaBreadcrumbType.Breadcrumb1;
            }
        }

        #endregion Public methods
    }
}
