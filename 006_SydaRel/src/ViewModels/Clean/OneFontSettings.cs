/*
 * Carries the options for one font-replacement run: FontToUpdate, the PuElementUpdater that
 * records changes, the fix-once and selection-mode flags, and the index targets. IsIndex compares
 * CurrentIndex with SpecifiedShapeIndex when IsFullSlides is set, and otherwise with
 * SpecifiedShapeSlideIndex. Done turns true once either SelectionDone or FixOnceDone is set.
 */
using SydaRel.Model;
using SydaRel.Model.Helpers;

namespace SydaRel.ViewModels.Clean
{
    class OneFontSettings
    {
        /// <summary>
        /// In DrawingML, +mn-lt and +mj-lt refer to the theme's minor (body) and major (title)
        /// Latin fonts.
        /// </summary>
        public const string TARGET_BODY_FONT = "+mn-lt";
        public const string TARGET_TITLE_FONT = "+mj-lt";

        public PuElementUpdater ElementUpdater { get; set; }
        public string FontToUpdate { get; set; }
        public int SlideIndex { get; set; }
        public bool FixOnce { get; set; }
        public bool InSelectionMode { get; set; }
        public int CurrentIndex { get; set; }

        public int SpecifiedShapeIndex { get; set; }
        public int SpecifiedShapeSlideIndex { get; set; }

        public int UniqueSlideIndex { get; set; }
        public bool IsFullSlides { get; set; } = false;

        public bool SelectionDone { get; set; }
        public bool FixOnceDone { get; set; }

        public bool Done => SelectionDone || FixOnceDone;

        public bool IsIndex
        {
            get
            {
                if (IsFullSlides)
                {
                    return CurrentIndex == this.SpecifiedShapeIndex;
                }
                else
                {
                    return CurrentIndex == this.SpecifiedShapeSlideIndex;
                }
            }
        }


        public OneFontSettings(string fontToUpdate, bool inSelectionMode, bool fixOnce)
        {
            FontToUpdate = fontToUpdate;
            InSelectionMode = inSelectionMode;
            FixOnce = fixOnce;
        }
    }
}
