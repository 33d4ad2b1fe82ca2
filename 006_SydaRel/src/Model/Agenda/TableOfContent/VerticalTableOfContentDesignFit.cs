/*
 * Shrinks a vertical table-of-contents design until its lines fit the slide height left between
 * the top and bottom margins. FitDesignHeight groups the number, section title and slide index
 * designs of each section level into LineDesign records for three variants. It then fits the cover
 * page (all lines) and the section page (inactive lines plus one active line) separately. Each fit
 * first lowers the vertical line margin down to a floor of 2 and only then lowers font sizes. It
 * changes the shape designs and commonDesign margins in place. InitializeVerticalMargin separately
 * seeds those margins from existing agenda slides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.TableOfContent.Sections;
using SydaRel.Model.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal static class VerticalTableOfContentDesignFit
    {
        public static AgendaUpdateResult FitDesignHeight(AgendaTableOfContentDesignBase commonDesign, AgendaMultiShapeDesign numberDesign, AgendaMultiShapeDesign sectionTitleDesign, AgendaMultiShapeDesign slideIndexDesign, Dictionary<int, int> linesCountPerSectionLevel, Size slideSize, ITextHelper textHelper)
        {
            // Usable height, e.g. a slide 540 high with margins 40 and 30 leaves 470.
            float canvasHeight = (float)slideSize.Height - commonDesign.MarginTop - commonDesign.MarginBottom;

            // The arrays are indexed by section level key, so the keys must run 0 to Count-1. Any
            // other key throws, and a gap leaves a null entry.
            LineDesign[] coverPageLineDesigns = new LineDesign[linesCountPerSectionLevel.Count];
            LineDesign[] activeLineDesigns = new LineDesign[linesCountPerSectionLevel.Count];
            LineDesign[] inactiveLineDesigns = new LineDesign[linesCountPerSectionLevel.Count];
            foreach (KeyValuePair<int, int> linesCountPair in linesCountPerSectionLevel)
            {
                int sectionLevel = linesCountPair.Key;
                int linesCount = linesCountPair.Value;
                // The cover page shows all of a level's lines, and a section page shows one active
                // line plus linesCount-1 inactive ones. For example, 5 lines gives 5, 1 and 4.
                coverPageLineDesigns[sectionLevel] = new LineDesign(numberDesign.GetCoverPageDesign(sectionLevel), sectionTitleDesign.GetCoverPageDesign(sectionLevel), slideIndexDesign.GetCoverPageDesign(sectionLevel), linesCount);
                activeLineDesigns[sectionLevel] = new LineDesign(numberDesign.GetActiveDesign(sectionLevel), sectionTitleDesign.GetActiveDesign(sectionLevel), slideIndexDesign.GetActiveDesign(sectionLevel), 1);
                inactiveLineDesigns[sectionLevel] = new LineDesign(numberDesign.GetInactiveDesign(sectionLevel), sectionTitleDesign.GetInactiveDesign(sectionLevel), slideIndexDesign.GetInactiveDesign(sectionLevel), linesCount - 1);
            }

            // Both fits always run, so each page kind gets its own margin written even if the
            // other already overflowed.
            AgendaUpdateResult coverPageResult = FitCoverPageDesignInCanvas(canvasHeight, coverPageLineDesigns, commonDesign, textHelper);
            AgendaUpdateResult sectionPageResult = FitSectionPageDesignInCanvas(canvasHeight, inactiveLineDesigns, activeLineDesigns, commonDesign, textHelper);
            // Shrunk margins alone still count as Success; only a font-size change reports
            // SizeChanged.
            if (coverPageResult == AgendaUpdateResult.SizeChanged || sectionPageResult == AgendaUpdateResult.SizeChanged)
            {
                return AgendaUpdateResult.SizeChanged;
            }

            return AgendaUpdateResult.Success;
        }

        /// <summary>
        /// Fits the cover page: it measures all lines at the current margin and only shrinks when
        /// they overflow. Spare room never enlarges the margin.
        /// </summary>
        private static AgendaUpdateResult FitCoverPageDesignInCanvas(float canvasHeight, LineDesign[] lineDesigns, AgendaTableOfContentDesignBase commonDesign, ITextHelper textHelper)
        {
            SetInitialHeightAndWidth(lineDesigns, commonDesign, textHelper);
            // Each level adds (tallest shape height + margin) times its line count. For example,
            // 12 lines of 30 + 10 give 480, which overflows 470.
            var linesHeight = lineDesigns.Sum(lineDesign => CalculateLineHeight(lineDesign, commonDesign.CoverPageLineVerticalMargin, commonDesign, textHelper) * lineDesign.LinesCount);
            AgendaUpdateResult result = AgendaUpdateResult.Success;
            if (linesHeight > canvasHeight)
            {
                float margin = FixCoverPageHeight(canvasHeight, linesHeight, commonDesign.CoverPageLineVerticalMargin, lineDesigns, commonDesign, textHelper, out var sizeChanged);
                // The reduced margin is stored even when fonts also had to shrink.
                commonDesign.CoverPageLineVerticalMargin = margin;
                if (sizeChanged)
                {
                    result = AgendaUpdateResult.SizeChanged;
                }
            }

            return result;
        }

        /// <summary>
        /// Fits the section page, where the inactive lines and one active line must share the
        /// canvas.
        /// </summary>
        private static AgendaUpdateResult FitSectionPageDesignInCanvas(float canvasHeight, LineDesign[] inactiveLineDesigns, LineDesign[] activeLineDesigns, AgendaTableOfContentDesignBase commonDesign, ITextHelper textHelper)
        {
            SetInitialHeightAndWidth(inactiveLineDesigns, commonDesign, textHelper);
            // Sizes are refreshed from the current fonts first, because the heights measured below
            // depend on them.
            SetInitialHeightAndWidth(activeLineDesigns, commonDesign, textHelper);

            float verticalMargin = commonDesign.SectionLineVerticalMargin;
            var linesHeight = inactiveLineDesigns.Sum(lineDesign => CalculateLineHeight(lineDesign, verticalMargin, commonDesign, textHelper) * lineDesign.LinesCount);
            // The active line is measured from level 0 only and counted once, whatever level is
            // actually active.
            var activeLineHeight = CalculateLineHeight(activeLineDesigns[0], verticalMargin, commonDesign, textHelper);

            AgendaUpdateResult result = AgendaUpdateResult.Success;
            if (linesHeight + activeLineHeight > canvasHeight)
            {
                float margin = FixSectionPageHeight(canvasHeight, linesHeight, activeLineHeight, verticalMargin, inactiveLineDesigns, activeLineDesigns, commonDesign, textHelper, out var sizeChanged);
                commonDesign.SectionLineVerticalMargin = margin;
                if (sizeChanged)
                {
                    result = AgendaUpdateResult.SizeChanged;
                }
            }

            return result;
        }

        /// <summary>
        /// Sets each shape's height from its current font size before any overflow check.
        /// </summary>
        private static void SetInitialHeightAndWidth(LineDesign[] lineDesigns, AgendaDesign design, ITextHelper textHelper)
        {
            foreach (LineDesign lineDesign in lineDesigns)
            {
                lineDesign.Number.Height = GetShapeWithTextHeight(lineDesign.Number, design, textHelper);
                lineDesign.SectionTitle.Height = GetShapeWithTextHeight(lineDesign.SectionTitle, design, textHelper);
                lineDesign.SlideIndex.Height = GetShapeWithTextHeight(lineDesign.SlideIndex, design, textHelper);

                // set the width = height so that there will be no overlap between this and the slide index
                lineDesign.Number.Width = lineDesign.Number.Height;
                lineDesign.SlideIndex.Width = lineDesign.SlideIndex.Height;
            }
        }

        private static float FixCoverPageHeight(float maxHeight, float linesHeight, float verticalMargin, LineDesign[] lineDesigns, AgendaDesign design, ITextHelper textHelper, out bool sizeChanged)
        {
            var linesCount = lineDesigns.Sum(l => l.LinesCount);
            // The overflow is spread evenly over every line. For example, (480 - 470) / 12 ≈ 0.83
            // per line.
            float delta = (linesHeight - maxHeight) / linesCount;

            // try to satisfy the delta by increasing/decreasing the margin
            float miniMargin = Math.Max(2, verticalMargin - delta);
            // Removes from delta what the margin could give up. For example, margin 10 and delta
            // 0.83 give a new margin of 9.17 and delta 0. Margin 3 and delta 4 give a new margin
            // of 2 and leave delta 3 for the fonts.
            delta -= verticalMargin - miniMargin;
            // Zero or less means the margin alone absorbs the overflow and fonts stay untouched.
            if (delta <= 0)
            {
                sizeChanged = false;
                return miniMargin;
            }

            // try to satisfy the delta by decreasing the font size
            sizeChanged = true;
            // For each level, the remaining per-line delta is taken from the tallest shape's font,
            // and the shapes are then resized to the new fonts.
            foreach (LineDesign lineDesign in lineDesigns)
            {
                float numberHeight = GetShapeWithTextHeight(lineDesign.Number, design, textHelper);
                float sectionTitleHeight = GetShapeWithTextHeight(lineDesign.SectionTitle, design, textHelper);
                float slideIndexHeight = GetShapeWithTextHeight(lineDesign.SlideIndex, design, textHelper);

                SetNewFontSize(lineDesign, numberHeight, sectionTitleHeight, slideIndexHeight, delta, design, textHelper);
                SetLineSize(lineDesign, design, textHelper);
            }

            return miniMargin;
        }

        private static float FixSectionPageHeight(float maxHeight, float inactiveLineHeight, float activeLineHeight, float verticalMargin, LineDesign[] inactiveLineDesigns, LineDesign[] activeLineDesigns, AgendaDesign design, ITextHelper textHelper, out bool sizeChanged)
        {
            // The +1 counts the active line, so the overflow is spread over the inactive lines and
            // the active one.
            var inactiveLinesCount = inactiveLineDesigns.Sum(l => l.LinesCount) + 1;
            float delta = (inactiveLineHeight + activeLineHeight - maxHeight) / inactiveLinesCount;

            // try to satisfy the delta by increasing/decreasing the margin
            float miniMargin = Math.Max(2, verticalMargin - delta);
            delta -= verticalMargin - miniMargin;
            if (delta <= 0)
            {
                sizeChanged = false;
                return miniMargin;
            }

            // try to satisfy the delta by decreasing the font size
            sizeChanged = true;
            // Both arrays are walked by the same index; FitDesignHeight builds them with the same
            // length, one entry per level.
            for (int i = 0; i < inactiveLineDesigns.Length; i++)
            {
                LineDesign inactiveLineDesign = inactiveLineDesigns[i];
                LineDesign activeLineDesign = activeLineDesigns[i];
                float numberHeight = GetShapeWithTextHeight(inactiveLineDesign.Number, design, textHelper);
                float sectionTitleHeight = GetShapeWithTextHeight(inactiveLineDesign.SectionTitle, design, textHelper);
                float slideIndexHeight = GetShapeWithTextHeight(inactiveLineDesign.SlideIndex, design, textHelper);

                // Calculate and set the font size for the inactive section
                SetNewFontSize(inactiveLineDesign, activeLineDesign, numberHeight, sectionTitleHeight, slideIndexHeight, delta, design, textHelper); // and set the same font size to the active section as needed
                SetLineSize(inactiveLineDesign, design, textHelper);
                SetLineSize(activeLineDesign, design, textHelper);
            }

            return miniMargin;
        }

        /// <summary>
        /// Recomputes heights from the changed fonts and keeps number and slide index square, as
        /// the initial sizing does.
        /// </summary>
        private static void SetLineSize(LineDesign lineDesign, AgendaDesign design, ITextHelper textHelper)
        {
            lineDesign.Number.Height = GetShapeWithTextHeight(lineDesign.Number, design, textHelper);
            lineDesign.Number.Width = lineDesign.Number.Height;
            lineDesign.SectionTitle.Height = GetShapeWithTextHeight(lineDesign.SectionTitle, design, textHelper);
            lineDesign.SlideIndex.Height = GetShapeWithTextHeight(lineDesign.SlideIndex, design, textHelper);
            lineDesign.SlideIndex.Width = lineDesign.SlideIndex.Height;
        }

        /// <summary>
        /// After the inactive line's font is chosen, active shapes larger than that size are
        /// lowered to it and smaller ones are kept. This stops the active line staying taller than
        /// the shrunk inactive lines.
        /// </summary>
        private static void SetNewFontSize(LineDesign inactiveLineDesign, LineDesign activeLineDesign, float numberHeight, float sectionTitleHeight, float slideIndexHeight, float delta, AgendaDesign design, ITextHelper textHelper)
        {
            float fontSize = SetNewFontSize(inactiveLineDesign, numberHeight, sectionTitleHeight, slideIndexHeight, delta, design, textHelper);
            if (activeLineDesign.Number.TextFrameTextRangeFontSize > fontSize)
            {
                activeLineDesign.Number.TextFrameTextRangeFontSize = fontSize;
            }

            if (activeLineDesign.SectionTitle.TextFrameTextRangeFontSize > fontSize)
            {
                activeLineDesign.SectionTitle.TextFrameTextRangeFontSize = fontSize;
            }

            if (activeLineDesign.SlideIndex.TextFrameTextRangeFontSize > fontSize)
            {
                activeLineDesign.SlideIndex.TextFrameTextRangeFontSize = fontSize;
            }
        }

        /// <summary>
        /// Shrinks the font of the tallest shape so its height drops by delta, then caps the other
        /// two at that size; cover-page lines use it too. Ties fall through: if all three heights
        /// are equal, the slide index is the one recalculated.
        /// </summary>
        private static float SetNewFontSize(LineDesign inactiveLineDesign, float numberHeight, float sectionTitleHeight, float slideIndexHeight, float delta, AgendaDesign design, ITextHelper textHelper)
        {
            float fontSize;
            if (numberHeight > sectionTitleHeight && numberHeight > slideIndexHeight)
            {
                fontSize = CalculateBestFitFontSize(numberHeight - delta, design, textHelper);
                inactiveLineDesign.Number.TextFrameTextRangeFontSize = fontSize;
            }
            else if (sectionTitleHeight > slideIndexHeight)
            {
                fontSize = CalculateBestFitFontSize(sectionTitleHeight - delta, design, textHelper);
                inactiveLineDesign.SectionTitle.TextFrameTextRangeFontSize = fontSize;
            }
            else
            {
                fontSize = CalculateBestFitFontSize(slideIndexHeight - delta, design, textHelper);
                inactiveLineDesign.SlideIndex.TextFrameTextRangeFontSize = fontSize;
            }

            // Shapes already at or below the new size keep their font, so the line never grows.
            if (inactiveLineDesign.Number.TextFrameTextRangeFontSize > fontSize)
            {
                inactiveLineDesign.Number.TextFrameTextRangeFontSize = fontSize;
            }

            if (inactiveLineDesign.SectionTitle.TextFrameTextRangeFontSize > fontSize)
            {
                inactiveLineDesign.SectionTitle.TextFrameTextRangeFontSize = fontSize;
            }

            if (inactiveLineDesign.SlideIndex.TextFrameTextRangeFontSize > fontSize)
            {
                inactiveLineDesign.SlideIndex.TextFrameTextRangeFontSize = fontSize;
            }

            return fontSize;
        }

        /// <summary>
        /// A line is as tall as its tallest shape, plus the vertical margin below it.
        /// </summary>
        private static float CalculateLineHeight(LineDesign lineDesign, float verticalMargin, AgendaDesign design, ITextHelper textHelper)
        {
            return Math.Max(GetShapeWithTextHeight(lineDesign.Number, design, textHelper), Math.Max(GetShapeWithTextHeight(lineDesign.SectionTitle, design, textHelper), GetShapeWithTextHeight(lineDesign.SlideIndex, design, textHelper))) + verticalMargin;
        }

        private static float GetShapeWithTextHeight(AgendaShapeDesign shapeDesign, AgendaDesign design, ITextHelper textHelper)
        {
            // Shape height is the text box height at this font size, scaled by FontSizeShapeRatio.
            return design.FontSizeShapeRatio * textHelper.GetTextBoxHeight(shapeDesign.TextFrameTextRangeFontSize);
        }

        private static float CalculateBestFitFontSize(float shapeHeight, AgendaDesign design, ITextHelper textHelper)
        {
            // In order to fit in the slide the font size for the entire agenda we need to decrease the one line font size by the ratio (so that the second line is smaller than before)
            var bestFitFontSize = (float)Math.Round(shapeHeight / design.FontSizeShapeRatio / textHelper.GetTextBoxHeight(1));
            // Below 1 the agenda cannot fit. The font is clamped to 1 with a warning, so the lines
            // may still overflow.
            if (bestFitFontSize < 1)
            {
                LogHelper.Warning("Power-user is unable to fit the agenda in the slide canvas.");
                return 1;
            }

            return bestFitFontSize;
        }

        /// <summary>
        /// Reads margins from existing agenda slides. Cover-page slides overwrite one another, and
        /// the first section slide sets its margin and ends the scan.
        /// </summary>
        public static void InitializeVerticalMargin(AgendaTableOfContentDesignBase design, IEnumerable<AgendaSlideUpdater> agendaSlides, float defaultVerticalMargin)
        {
            foreach (AgendaSlideUpdater agendaSlideUpdater in agendaSlides)
            {
                // Margins are only taken from slides with at least two agenda lines.
                if (agendaSlideUpdater.AgendaLinesCount < 2)
                {
                    continue;
                }

                float verticalMargin = agendaSlideUpdater.GetVerticalMargin();
                // A non-positive stored margin falls back to defaultVerticalMargin.
                if (verticalMargin <= 0) // no vertical margin was defined, so we will use the default value
                {
                    verticalMargin = defaultVerticalMargin;
                }

                if (agendaSlideUpdater.SlideType == AgendaSlideType.CoverPage)
                {
                    design.CoverPageLineVerticalMargin = verticalMargin;
                }
                else if (agendaSlideUpdater.SlideType == AgendaSlideType.Section)
                {
                    design.SectionLineVerticalMargin = verticalMargin;
                    // Returning here means cover-page slides listed after the first section slide
                    // are not read.
                    return;
                }
            }
        }

        /// <summary>
        /// Groups one level's three shape designs with the number of lines that use them on a page.
        /// </summary>
        private record LineDesign(AgendaShapeDesign Number, AgendaShapeDesign SectionTitle, AgendaShapeDesign SlideIndex, int LinesCount);
    }
}
