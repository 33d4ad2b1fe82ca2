/*
 * Reads a paragraph's bullet: type, character, font, size, colour and relative size;
 * CanGetFontColorRgb lets callers check before reading FontColor.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model;

namespace ZaltaVan.Model.Ppt {
	public interface IPptBulletFormat {
		PpBulletType Type { get; }

		int Character { get; }

		string FontName { get; }

		float FontSize { get; }

		PuColor FontColor { get; }

		bool CanGetFontColorRgb();

		float RelativeSize { get; }

		MsoTriState UseTextColor { get; }
	}
}
