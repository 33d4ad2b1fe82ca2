/*
 * Base for PowerPoint contextual windows. Each one listens to the application's selection changes
 * from construction until it is closed and asks the subclass's MustClose whether to close.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Views.Contextual;
using SydaRel.Model.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.Views.ContextualShapes
{
	public abstract class PptBaseWindowContextual : BaseWindowContextual
	{
		protected PptBaseWindowContextual(IMessenger messenger) : base(messenger)
		{
			var application = ConstantsPpt.Instance.Application;
			application.WindowSelectionChange += PptApplicationOnWindowSelectionChange;
			// Unsubscribes from the same captured application object, so a closed window gets no
			// further events.
			Closed += (_, _) => application.WindowSelectionChange -= PptApplicationOnWindowSelectionChange;
		}

		protected abstract bool MustClose(Selection selection);

		private void PptApplicationOnWindowSelectionChange(Selection selection)
		{
			try
			{
				if (WorkaroundHelper.DynamicOrganizeProcessing)
				{
					// The flag is cleared here, so each time it is set only one selection change
					// is ignored.
					WorkaroundHelper.DynamicOrganizeProcessing = false;
					return;
				}

				if (MustClose(selection)) TryClose();
			}
			catch (Exception e)
			{
				// Errors are logged here and not passed back into the PowerPoint event.
				LogHelper.Error(e);
			}
		}
	}
}
