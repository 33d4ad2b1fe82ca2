/*
 * Base for PowerPoint contextual windows that close themselves when the PowerPoint window
 * selection changes. The constructor subscribes to the application's WindowSelectionChange event
 * and unsubscribes on Closed, so a closed window stops reacting. Subclasses decide through
 * MustClose whether a given selection closes the window; by default every change does.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Views.Contextual;
using PuCommon.Model.Helpers;
using SydaRel.Model.Helpers;
using Microsoft.Office.Interop.PowerPoint;
using ShapeExtension = SydaRel.Model.Helpers.Extensions.ShapeExtension;
using PuCommon.Model.Logging;

namespace SydaRel.Views.ContextualShapes
{
    public abstract class BaseWindowContextualPpt : BaseWindowContextual
    {
        protected BaseWindowContextualPpt(IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
            var application = ConstantsPpt.Instance.Application;
            application.WindowSelectionChange += ApplicationOnWindowSelectionChange;
            Closed += (_, _) => application.WindowSelectionChange -= ApplicationOnWindowSelectionChange;
        }

        private void ApplicationOnWindowSelectionChange(Selection selection)
        {
            try
            {
                // When the dragged-shapes workaround is on and a dynamic organize pass has set the
                // flag, this one selection change is absorbed: the flag is reset and the window
                // stays open.
                if (FeatureToggles.WorkaroundDraggedShapes && WorkaroundHelper.DynamicOrganizeProcessing)
                {
                    WorkaroundHelper.DynamicOrganizeProcessing = false;
                    return;
                }

                if (MustClose(selection))
                {
                    TryClose();
                }
            }
            catch(System.Exception ex)
            {
                // Exceptions are logged and not rethrown, so none propagates out of this event
                // handler.
                LogHelper.Error(ex);
            }
        }

        protected virtual bool MustClose(Selection selection)
        {
            return true;
        }
    }
}
