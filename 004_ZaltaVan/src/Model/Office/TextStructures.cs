/*
 * Text alignment and overflow values; Center, Top and Overflow are zero, so each is its enum's
 * default.
 */
namespace ZaltaVan.Model.Office
{
	public enum HorizontalAlignment
	{
		Left = 1,
		Center = 0
	}

	public enum VerticalAlignment
	{
		Top = 0
	}

	public enum VerticalOverflow
	{
		Overflow = 0
	}
}
