using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
	/// <summary>
	/// Entry point for RibbonXml Creation.
	/// Phases:
	/// Phase1:
	///		- Load from RibbonContants() all the Artifacts and setup the Ids dependencies
	///	Phase 2:
	///		- Parse from ribbonContants.xml in deep all the Artifacts
	///	Phase 3:
	///		- Run through all the Artifacts and correct them with the appropiate DefaultIds, DefaultOnAcion, InsertBeforeMso
	///	Phase 4:
	///		- Creation of the top customui
	///		- Creation of the ribbon
	///	Phase 5
	///		- Creation of all the separate custom UIs for controls with their customized Ids
	/// </summary>
	public interface ICustomUiCreator
	{
		/// <summary>
		/// Build the custom UI for the ribbon, specific contexts like context menus and the backstage.
		/// The ribbon controls specified by the file ribbonConstants.json is built with <see cref="IArtifact"/>
		/// which implements the base <see cref="IProperty"/>.
		/// <para>
		/// Each artifact UI xml representation is this built from <see cref="IProperty.ToRibbonXml()"/> by passing all
		/// properties. The properties can either be of type <see cref="ISupportProperty"/> or
		/// <see cref="IEmbeddedControlsSupportProperty"/>. <see cref="ISupportProperty"/> are the ones directly
		/// built from the json configuration file. And then derived as more defined control like
		/// <see cref="ISupportOnAction"/>.
		/// <see cref="IEmbeddedControlsSupportProperty"/> are the special type of properties to be included in the
		/// XML representation but not as a direct json configuration. Instead they are created dinamically from a
		/// <see cref="ISupportProperty"/> control property. A good example is
		/// <see cref="ISupportGetEnabled"/>:
		/// You need to give something when you require enablement to something. It's just a predicate func containing
		/// the checking IsEabled method for a given context.
		/// Then this type of <see cref="ISupportProperty"/> is expanded out when this control is called to give
		/// a <see cref="IProperty.ToRibbonXml()"/> with a <see cref="ISupportOnAction"/>.
		/// So the whole idea is to include these base properties that will infer properties with methods in CSharp.
		/// This idea is different than the one found in the COM addin where the methods and the properties for
		/// every property destination are written.
		/// In any case, this is recomended to focus only in general cases by the <see cref="ISupportProperty"/>.
		/// </para>
		/// </summary>
		void BuildCustomUi(CustomUi customUi);
	}
}
