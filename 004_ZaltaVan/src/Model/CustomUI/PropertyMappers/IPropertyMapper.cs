namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
	/// <summary>
	/// Copies a property collection onto a control.
	/// </summary>
	internal interface IPropertyMapper
	{
		/// <summary>
		/// Maps the any <see cref="ControlPropertyCollection"/> into the specific <see cref="ControlBase"/>
		/// </summary>
		void Map(ControlBase control, ControlPropertyCollection properties);
	}
}
