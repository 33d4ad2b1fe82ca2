/*
 * Exposes a control's short and long descriptions as localized strings.
 */
using PuCommon.Model.Localization;
namespace ZaltaVan.Model.CustomUI.Interfaces
{
	public interface IControlDescription
	{
		ILocalizedString ShortDescription { get; }
		ILocalizedString LongDescription { get; }
	}
}
