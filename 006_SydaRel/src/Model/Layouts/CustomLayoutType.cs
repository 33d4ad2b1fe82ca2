/*
 * Enumerates the custom layout kinds Agenda, Divider, PuSlides and Tombstones.
 */
namespace SydaRel.Model.Layouts
{
	internal enum CustomLayoutType
	{
		Agenda,
		Divider,
		PuSlides,
		Tombstones
	}
}
