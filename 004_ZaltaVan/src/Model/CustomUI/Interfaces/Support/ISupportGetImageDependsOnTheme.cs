using ZaltaVan.Model.Versions.Office;
using System;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	/// <summary>
	/// Use this when you want to support different images depending on the Theme.
	/// Example: Create a shape dependeing on the Theme in order to blend it with the light and dark.
	///	<para>
	///		The valid image will be passed at runtime depending on the theme.
	///		This way we can have either one or two images applied.
	///	</para>
	/// For example initialize the control:
	///
	///			icon = new ControlButton();
	///			Properties.Set(new ControlPropertyGetImageDependsOnTheme(icon, GetShapeImageDependsOnTheme));
	///		
	///		Imagine the same shape has to be adapted depending on the dark and light theme: 
	///		
	///			private string GetShapeImageDependsOnTheme(OfficeVersionType officeVersion, int theme)
	///			{
	///				if (UserPreferences.GetInstance().DarkTheme)
	///				{
	///					return ResourcesConstants.RIBBON_SHAPE_RESOURCES_DARK_FOLDER + theme;
	///				}
	///				else
	///				{
	///					return ResourcesConstants.RIBBON_SHAPE_RESOURCES_LIGHT_FOLDER + theme;
	///				}
	///			}
	///			
	///			REMEMBER TO PASS THE OFFICE VERSION!
	/// </summary>
	public interface ISupportGetImageDependsOnTheme : ISupportProperty
	{
		/// <summary>
		/// The parameter order is theme first, then Office version, while the sample in the summary
		/// declares them the other way round. Delegates must follow this declared order: int,
		/// OfficeVersionType, then the string result.
		/// </summary>
		Func<int, OfficeVersionType, string> GetImage { get; set; }
	}
}
