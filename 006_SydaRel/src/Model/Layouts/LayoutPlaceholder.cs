/*
 * Lists layout placeholder kinds; AgendaSectionName is its only member.
 */
namespace SydaRel.Model.Layouts
{
	enum LayoutPlaceholder
	{
		AgendaSectionName
	}
}
