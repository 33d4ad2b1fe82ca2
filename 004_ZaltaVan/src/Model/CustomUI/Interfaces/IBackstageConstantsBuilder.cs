using ZaltaVan.Model.FileTemplates;
using System;
using System.Collections.Generic;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
	/// <summary>
	/// Builds the backstage constants.
	/// </summary>
	public interface IBackstageConstantsBuilder
	{
		/// <summary>
		/// Builds the backstage constants have to be built after the Ribbon constants
		/// because of possible dependencies <see cref="Lazy"/>
		/// </summary>
		/// <param name="backstageControls"></param>
		/// <param name="fileTemplatesManager"></param>
		void BuildBackstageConstants(List<Dictionary<string, ControlBase>> backstageControls, IFileTemplatesManager fileTemplatesManager);
	}
}
