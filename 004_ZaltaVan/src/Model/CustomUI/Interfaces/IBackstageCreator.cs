using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.FileTemplates;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
	/// <summary>
	/// Entry component in charge of backstage creation.
	/// </summary>
	public interface IBackstageCreator
	{
		/// <summary>
		/// Trigger the backstage creation.
		/// </summary>
		/// <param name="fileTemplatesManager"></param>
		/// <param name="backstage"></param>
		void Create(BackstageObject backstage, IFileTemplatesManager fileTemplatesManager);
	}
}
