/*
 * Supplies Word's ten document theme colors as PuColor values, and maps a PuColor back to a Word
 * theme index when its hex value equals one of them. Each theme property reads the active
 * document's theme through ConstantsWord unless LockTheme has stored a snapshot, in which case it
 * reads the dictionary. UnLockTheme drops the snapshot, so later reads go back to the document.
 * SetColor and SetLineAndFillForeColor write a color into an Office ColorFormat, first as RGB and
 * then as a theme link when the color matches. CurrentColor falls back to the first accent on its
 * first read unless a value was assigned before.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.Helpers;
using CalreNix.Model.Helpers;

namespace CalreNix.Model.Helpers
{
	public class OfficeColorHelperWord : OfficeColorHelper
	{
		/// <summary>
		/// Set by the first read or the first write of CurrentColor. Once it is true, the getter
		/// never replaces _currentColor with the accent default.
		/// </summary>
		private bool _isInitialized;
		private PuCommon.Model.PuColor _currentColor;
		/// <summary>
		/// Snapshot filled by LockTheme with all ten scheme entries and cleared by UnLockTheme.
		/// While it is null, every theme property asks the active document again. While it is set,
		/// they return the stored values even if the document's theme has since changed.
		/// </summary>
		private Dictionary<MsoThemeColorSchemeIndex, PuCommon.Model.PuColor> _themeColorsRGB;
		
		public override PuCommon.Model.PuColor CurrentColor
		{
			get
			{
				if (_isInitialized)
				{
					return _currentColor;
				}

				// First read with nothing assigned: takes the first accent, read live or from the
				// snapshot, and keeps it, so later theme changes do not alter CurrentColor.
				_currentColor = ThemeColorAccent1;
				_isInitialized = true;
				return _currentColor;
			}
			// Assigning a value before any read stops the getter from ever applying the accent
			// default.
			set
			{
				_currentColor = value;
				if (!_isInitialized)
				{
					_isInitialized = true;
				}
			}
		}

		public override List<PuCommon.Model.PuColor> GetThemeColors()
		{
			// Fixed order, with both light/dark pairs first and then accents 1 to 6.
			// GetWordThemeColor checks in a different order, with the accents first.
			return new List<PuCommon.Model.PuColor>()
			{
				ThemeColorBackground1,
				ThemeColorText1,
				ThemeColorBackground2,
				ThemeColorText2,
				ThemeColorAccent1,
				ThemeColorAccent2,
				ThemeColorAccent3,
				ThemeColorAccent4,
				ThemeColorAccent5,
				ThemeColorAccent6
			};
		}

		#region Theme
		/// <summary>
		/// Each theme property uses one scheme index. Dark entries serve as Text and light ones as
		/// Background, so Text1 reads msoThemeDark1 and Background1 reads msoThemeLight1. The
		/// dictionary branch always finds its key, because LockTheme stores all ten.
		/// </summary>
		public override PuCommon.Model.PuColor ThemeColorBackground1 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight1];

		public override PuCommon.Model.PuColor ThemeColorText1 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark1];

		public override PuCommon.Model.PuColor ThemeColorBackground2 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight2];

		public override PuCommon.Model.PuColor ThemeColorText2 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark2];

		public override PuCommon.Model.PuColor ThemeColorAccent1 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent1];

		public override PuCommon.Model.PuColor ThemeColorAccent2 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent2];

		public override PuCommon.Model.PuColor ThemeColorAccent3 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent3];

		public override PuCommon.Model.PuColor ThemeColorAccent4 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent4];

		public override PuCommon.Model.PuColor ThemeColorAccent5 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent5];

		public override PuCommon.Model.PuColor ThemeColorAccent6 =>
            _themeColorsRGB == null ? new PuCommon.Model.PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB) : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent6];

		#endregion

		public override void LockTheme()
		{
			// Reads each of the ten colors once. After this, theme lookups such as the ten
			// comparisons in GetWordThemeColor use the dictionary instead of querying the document
			// on every property read.
			var themeColorSchem = ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme;

            _themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuCommon.Model.PuColor>
			{
				{MsoThemeColorSchemeIndex.msoThemeLight1, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeDark1, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeLight2, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeDark2, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeAccent1, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeAccent2, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeAccent3, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeAccent4, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeAccent5, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB)},
				{MsoThemeColorSchemeIndex.msoThemeAccent6, new PuCommon.Model.PuColor(themeColorSchem.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB)},
			};
		}

		public override void UnLockTheme()
		{
			// Returns every theme property to live reads; the next LockTheme takes a fresh
			// snapshot.
			_themeColorsRGB = null;
		}

		public void SetColor(ColorFormat colorFormat, PuCommon.Model.PuColor puColor)
		{
			try
			{
				// RGB is written before the theme lookup, so the color is applied even when no
				// theme index matches.
				colorFormat.RGB = puColor.Rgb;
				var wordThemeColor = GetWordThemeColor(puColor);
				if (wordThemeColor != WdThemeColorIndex.wdNotThemeColor)
				{
					// Only on a match is the object linked to a theme index. For example, a color
					// whose hex equals Accent2 becomes wdThemeColorAccent2 and then follows later
					// theme changes.
					colorFormat.ObjectThemeColor = wordThemeColor;
				}
			}
			catch (System.Exception e)
			{
				// Any failure in the lookup or in the theme assignment ends with the plain RGB
				// value being written again.
				colorFormat.RGB = puColor.Rgb;
			}
		}

		public void SetLineAndFillForeColor(ColorFormat colorFormat, PuCommon.Model.PuColor puColor)
		{
			try
			{
				colorFormat.RGB = puColor.Rgb;
				// Uses the Office-wide MsoThemeColorIndex from GetThemeColor instead of Word's
				// WdThemeColorIndex, for line and fill colors. The same RGB-then-theme order and
				// the same fallback as SetColor apply.
				var msoTheme = GetThemeColor(puColor);
				if (msoTheme != MsoThemeColorIndex.msoNotThemeColor)
				{
					colorFormat.ObjectThemeColor = msoTheme;
				}
			}
			catch (System.Exception e)
			{
				colorFormat.RGB = puColor.Rgb;
			}
		}

		/// <summary>
		/// Compares hex strings against each theme color in this order: accents 1 to 6, then Text1,
		/// Text2, Background1, Background2. The first equal value wins, so if Accent1 and Text1
		/// share a hex value the result is wdThemeColorAccent1. No match, or an exception while
		/// reading the theme, gives wdNotThemeColor.
		/// </summary>
		private WdThemeColorIndex GetWordThemeColor(PuCommon.Model.PuColor puColor)
		{
			try
			{
				if (puColor.HexaColor == ThemeColorAccent1.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorAccent1;
				}
				else if (puColor.HexaColor == ThemeColorAccent2.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorAccent2;
				}
				else if (puColor.HexaColor == ThemeColorAccent3.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorAccent3;
				}
				else if (puColor.HexaColor == ThemeColorAccent4.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorAccent4;
				}
				else if (puColor.HexaColor == ThemeColorAccent5.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorAccent5;
				}
				else if (puColor.HexaColor == ThemeColorAccent6.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorAccent6;
				}
				else if (puColor.HexaColor == ThemeColorText1.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorMainDark1;
				}
				else if (puColor.HexaColor == ThemeColorText2.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorMainDark2;
				}
				else if (puColor.HexaColor == ThemeColorBackground1.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorMainLight1;
				}
				else if (puColor.HexaColor == ThemeColorBackground2.HexaColor)
				{
					return WdThemeColorIndex.wdThemeColorMainLight2;
				}
				else
				{
					return WdThemeColorIndex.wdNotThemeColor;
				}
			}
			catch (System.Exception)
			{
				return WdThemeColorIndex.wdNotThemeColor;
			}
		}
	}
}
