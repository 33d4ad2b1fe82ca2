/*
 * Holds a callback that returns the control's image as a Bitmap.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetImageBitmap : ISupportProperty
	{
		Func<System.Drawing.Bitmap> GetImage { get; set; }
	}
}
