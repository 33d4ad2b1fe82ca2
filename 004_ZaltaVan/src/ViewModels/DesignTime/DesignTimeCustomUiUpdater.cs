/*
 * Implements ICustomUiUpdater with every member throwing NotImplementedException, so any ribbon,
 * control or backstage invalidation or tab activation routed here fails. The view models in this
 * folder pass the real CustomUiUpdater rather than this class.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.ViewModels.DesignTime
{
	public class DesignTimeCustomUiUpdater : ICustomUiUpdater
	{
		public void InvalidateRibbon()
		{
			throw new NotImplementedException();
		}

		public void InvalidateControl(string controlId)
		{
			throw new NotImplementedException();
		}

		public void InvalidateControlsWithSupport<T>()
			where T : ISupportProperty
		{
			throw new NotImplementedException();
		}

		public void InvalidateBackstage()
		{
			throw new NotImplementedException();
		}

		public void ActivateZaltaVanTab()
		{
			throw new NotImplementedException();
		}
	}
}
