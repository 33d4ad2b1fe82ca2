/*
 * Supplies PowerPoint theme colors to the shared color helper. It reads the ten theme slots from
 * the slide master of the active slide's design, or of the presentation's first design when no
 * slide is active. Each ThemeColor getter reads the live scheme on every call, unless LockTheme
 * has taken a snapshot into a dictionary; the getter then returns the snapshot until UnLockTheme
 * clears it. CurrentColor and GetThemeColors go through those getters, so they follow the same
 * locked or live state. A separate sticky-notes color starts as a fixed hex value and is replaced
 * whenever GetCurrentColor(false) yields a non-null color.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Helpers;
using PuCommon.Model;
using Color = System.Drawing.Color;
using ZaltaVan.Model;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// The Office color helper for PowerPoint.
    /// </summary>
    public class OfficeColorHelperPpt : OfficeColorHelper
    {

        /// <summary>
        /// Hex form of the starting sticky-notes color, passed to PuColor's string constructor for
        /// the StickyNotesColor initializer.
        /// </summary>
        internal const string STICKY_NOTES_YELLOW_HEXA = "#FFFF80";
        #region Private Fields

        //If themecolors need to be locked
        private Dictionary<MsoThemeColorSchemeIndex, PuColor> _themeColorsRGB;
        /// <summary>
        /// Set once CurrentColor has been read or written, so the Accent 1 default is applied only
        /// when nothing was assigned first.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Backing value for CurrentColor; it stays null until the first get or set.
        /// </summary>
        private PuColor _currentColor;

        #endregion

        #region Public Methods

        /// <summary>
        /// "#FFFF80" until GetStickyNotesColor takes a current colour.
        /// </summary>
        public PuColor StickyNotesColor { get; private set; } = new PuColor(STICKY_NOTES_YELLOW_HEXA);

        /// <summary>
        /// Gets or sets the current color.
        /// </summary>
        /// <value>
        /// The current color.
        /// </value>
        public override PuColor CurrentColor
        {
            get
            {
                // On the first read with no earlier set, the color defaults to Accent 1, taken
                // from the locked or live state at that moment. Later theme changes do not move
                // it, because the value is stored rather than read again.
                if (!_isInitialized)
                {
                    _currentColor = ThemeColorAccent1;
                    _isInitialized = true;
                }

                return _currentColor;
            }
            set
            {
                _currentColor = value;

                // Marking the value as initialized here stops a later get from overwriting the
                // assigned value with Accent 1. This holds even when the assigned value is null,
                // so the getter then returns null.
                if (!_isInitialized)
                {
                    _isInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets all available theme colors.
        /// </summary>
        /// <returns></returns>
        public override List<PuColor> GetThemeColors()
        {
            // A new list is built on each call, in the order Background 1, Text 1, Background 2,
            // Text 2, then Accent 1 to 6. Each entry comes from its getter, so locked snapshots or
            // live values apply just as for single reads.
            var standardColors = new List<PuColor>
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

            return standardColors;
        }
        #endregion

        #region Theme Colors

        /// <summary>
        /// Uses the active slide's design. When ActiveSlide is null it falls back to the first
        /// design of the active presentation, since interop collections start at index 1. It is
        /// evaluated again on each access, so it follows whichever slide is current.
        /// </summary>
        private static Design CurrentDesign => ConstantsPpt.Instance.ActiveSlide?.Design
                                               ?? ConstantsPpt.Instance.Application.ActivePresentation.Designs[1];

        /// <summary>
        /// Theme color 'Background 1'.
        /// </summary>
        public override PuColor ThemeColorBackground1
        {
            get
            {
                // A null dictionary means the theme is unlocked, so the color is read from the
                // live scheme and a new PuColor is built from its RGB value on every call. Once
                // locked, the key is always present, because LockTheme fills all ten slots the
                // getters use.
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeLight1).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeLight1];
            }
        }

        /// <summary>
        /// Theme color 'Text / Background 1'.
        /// </summary>
        public override PuColor ThemeColorText1
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeDark1).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeDark1];
            }
        }

        /// <summary>
        /// Theme color 'Background 2'.
        /// </summary>
        public override PuColor ThemeColorBackground2
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeLight2).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeLight2];
            }
        }

        /// <summary>
        /// Theme color 'Text / Background 2'.
        /// </summary>
        public override PuColor ThemeColorText2
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeDark2).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeDark2];
            }
        }

        /// <summary>
        /// Theme color accent 1.
        /// </summary>
        public override PuColor ThemeColorAccent1
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    // Accent 1 also seeds CurrentColor on its first read, so the lock state at
                    // that moment decides the default current color.
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent1).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeAccent1];
            }
        }

        /// <summary>
        /// Theme color accent 2.
        /// </summary>
        public override PuColor ThemeColorAccent2
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent2).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeAccent2];
            }
        }

        /// <summary>
        /// Theme color accent 3.
        /// </summary>
        public override PuColor ThemeColorAccent3
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent3).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeAccent3];

            }
        }

        /// <summary>
        /// Theme color accent 4.
        /// </summary>
        public override PuColor ThemeColorAccent4
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent4).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeAccent4];
            }
        }

        /// <summary>
        /// Theme color accent 5.
        /// </summary>
        public override PuColor ThemeColorAccent5
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent5).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeAccent5];
            }        
        }

        /// <summary>
        /// Theme color accent 6.
        /// </summary>
        public override PuColor ThemeColorAccent6
        {
            get
            {
                
                if (_themeColorsRGB == null)
                {
                    return new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent6).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex._msoThemeAccent6];
            }
        }
        /// <summary>
        /// Lock the theme to make it immutable
        /// </summary>
        public override void LockTheme()
        {
            // The scheme is fetched once so that all ten snapshot values come from the same
            // design, even if the active slide changes while the entries are built.
            var colorScheme = CurrentDesign.SlideMaster.Theme.ThemeColorScheme;

            // Replaces any earlier snapshot outright. The ten keys are exactly the ones the
            // ThemeColor getters look up, so no getter can miss a key while the theme is locked.
            _themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuColor>
            {
                {
                    MsoThemeColorSchemeIndex._msoThemeLight1,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeLight1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeDark1,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeDark1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeLight2,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeLight2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeDark2,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeDark2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeAccent1,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeAccent2,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeAccent3,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent3).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeAccent4,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent4).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeAccent5,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent5).RGB)
                },
                {
                    MsoThemeColorSchemeIndex._msoThemeAccent6,
                    new PuColor(colorScheme.Colors(MsoThemeColorSchemeIndex._msoThemeAccent6).RGB)
                }
            };
        }

        /// <summary>
        /// Unlocks the theme to make it mutable
        /// </summary>
        public override void UnLockTheme()
        {
            // Clearing the snapshot sends every getter back to reading the live scheme; calling
            // this while already unlocked changes nothing.
            _themeColorsRGB = null;
        }
        #endregion

        /// <summary>
        /// Refreshes StickyNotesColor from GetCurrentColor(false) and returns the stored value.
        /// </summary>
        public PuColor GetStickyNotesColor()
        {
            var color = GetCurrentColor(false);
            // A null result keeps the last stored color, which is the hex default if no color has
            // ever been taken.
            if (color != null)
            {
                StickyNotesColor = color;
            }
            return StickyNotesColor;
        }
    }
}
