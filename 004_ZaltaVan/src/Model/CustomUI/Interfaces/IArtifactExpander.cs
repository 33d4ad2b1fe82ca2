using ZaltaVan.Model.CustomUI.Interfaces.Support;
using System.Collections.Generic;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
	/// <summary>
	/// A control that shows or hides a set of child controls. Children are tracked by id so
	/// visibility can be switched when it is toggled.
	/// </summary>
	internal interface IArtifactExpander
	{
		/// <summary>
		/// Expander's id
		/// </summary>
		string Id { get; }

		/// <summary>
		/// The children Ids
		/// </summary>
		IEnumerable<string> ExpanderChildrenIds { get; }

		/// <summary>
		/// Toggle the expand
		/// </summary>
		void ToggleExpand();

		/// <summary>
		/// Adds a new child in this expander
		/// </summary>
		void AddChild(ISupportId child);

		/// <summary>
		/// Set the visible for the desired control. For example <see cref="ISupportGetVisible"/>
		/// </summary>
		/// <param name="visibleControl"></param>
		void SetVisible(ISupportGetVisible visibleControl);
	}
}
