/*
 * Builds the section divider slides of a generated agenda in PowerPoint. GetStyleType picks the
 * divider style, using a tag stored on the active presentation ahead of the user setting.
 * CreateDividers then sends the AgendaUpdater's chosen style to one of two builders.
 * CreateFirstDivider draws a title with a colored underline on a plain slide.
 * CreateBackgroundDivider covers the slide with a colored rectangle, adds a gradient and corner
 * line for the third style, and writes white text over it. Both builders size everything from
 * percentages of the slide dimensions, tag each shape they add with the same agenda key, and use
 * CreatePlaceholderTitle for the section title.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using PuColor = ZaltaVan.Model.PuColor;
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Agenda
{
    internal static class DividersHelper
    {
        /// <summary>
        /// Returns the divider style for the active presentation; any exception is logged and the
        /// result falls back to Divider1.
        /// </summary>
        public static AgendaDividerType GetStyleType()
        {
            try
            {
                AgendaDividerType selectedType;

                // A style saved as a tag on the presentation takes precedence over the user's
                // default setting.
                if (ConstantsPpt.Instance.Application.ActivePresentation.HasTag("SYDAREL_AGENDA_PRESENTATION_DIVIDERS_STYLE_TAG"))
                {
                    string dividerType = PresentationManager.Instance.GetPresentationTag("SYDAREL_AGENDA_PRESENTATION_DIVIDERS_STYLE_TAG", "1");
                    // Enum.TryParse also accepts numeric text, so a stored tag of "2" maps to
                    // Divider2.
                    Enum.TryParse(dividerType, out selectedType);
                }
                else
                {
                    selectedType = ConstantsPpt.Instance.UserSettingsManager.AgendaDividerType;
                }

                return selectedType;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return AgendaDividerType.Divider1;
            }
        }

        /// <summary>
        /// Divider1 gets a plain slide with an underlined title. Divider2 and Divider3 share the
        /// full-slide background builder, which checks the type again to add the gradient for
        /// Divider3. Any other value only logs a warning and adds nothing to the slide.
        /// </summary>
        public static void CreateDividers(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater)
        {
            switch (agendaUpdater.AgendaDividerType)
            {
                case AgendaDividerType.Divider1:
                    CreateFirstDivider(slide, sections, section, agendaUpdater);
                    break;
                case AgendaDividerType.Divider2:
                case AgendaDividerType.Divider3:
                    CreateBackgroundDivider(slide, sections, section, agendaUpdater);
                    break;
                default:
                    LogHelper.Warning("The user choice has not been understood.");
                    break;
            }
        }

        private static void CreateFirstDivider(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater)
        {
            float pageHeight = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideHeight;
            float pageWidth = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth;

            // On a 960 x 540 slide the title box starts at (240, 216) and is 700 wide and 108
            // high. That comes from 25% of the width in, 40% of the height down, a 20-point right
            // margin, and the same 40% gap left below it.
            float titleLeft = pageWidth * 25 / 100;
            float titleTop = pageHeight * 40 / 100;

            float titleWidth = pageWidth - titleLeft - 20;
            float titleHeight = pageHeight - (2 * titleTop);

            // Teste si on affiche le num section
            if (agendaUpdater.IsShowSectionNumbersChecked)
            {
                // The number box sits at 12% of the width and shares the title's top. Its side is
                // 15% of the slide height, so on a 540-high slide it is an 81-point square at x
                // 115.2.
                float sectionNumberLeft = pageWidth * 12 / 100;
                float sectionNumberTop = pageHeight * 40 / 100;
                float sectionNumberWidth = pageHeight * 15 / 100;
                float sectionNumberHeight = sectionNumberWidth;

                var sectionNumberShape = slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, sectionNumberLeft, sectionNumberTop, sectionNumberWidth, sectionNumberHeight);
                sectionNumberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                sectionNumberShape.CleanBeforeInsert();

                sectionNumberShape.Line.Visible = MsoTriState.msoFalse;
                ConstantsPpt.Instance.ColorHelper.SetColor(sectionNumberShape.Fill.ForeColor, agendaUpdater.PuColor);

                // GetLevelNumber is given both the full sections list and this section to produce
                // the displayed number.
                sectionNumberShape.TextFrame.TextRange.Text = AgendaHelper.GetLevelNumber(sections, section);
                ConstantsPpt.Instance.ColorHelper.SetColor(sectionNumberShape.TextFrame.TextRange.Font.Color, new PuColor("#FFFFFF"));
                sectionNumberShape.TextFrame.TextRange.Font.Size = 30;
                sectionNumberShape.Line.Visible = MsoTriState.msoFalse;
                // Word wrap is off so the number stays on one line even if it is wider than the
                // square.
                sectionNumberShape.TextFrame.WordWrap = MsoTriState.msoFalse;
            }

            // CreatePlaceholderTitle leaves the font color to the caller, so black is set here for
            // the plain background.
            Shape titleShape = CreatePlaceholderTitle(slide, section, titleLeft, titleTop, titleWidth, titleHeight);

            ConstantsPpt.Instance.ColorHelper.SetColor(titleShape.TextFrame.TextRange.Font.Color, new PuColor("#000000"));

            // The underline is drawn 7 points below the title's bottom edge.
            // CreatePlaceholderTitle has already auto-sized the shape to its text, so Top + Height
            // follows the real text height and a two-line title pushes the line down. The line
            // spans titleWidth from the title's left edge rather than the auto-sized width.
            Shape horizontalLine = slide.Shapes.AddLine(titleShape.Left, titleShape.Top + titleShape.Height + 7, titleShape.Left + titleWidth, titleShape.Top + titleShape.Height + 7);

            horizontalLine.CleanBeforeInsert();
            horizontalLine.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
            // The underline takes the agenda color, the same color as the number box fill.
            ConstantsPpt.Instance.ColorHelper.SetColor(horizontalLine.Line.ForeColor, agendaUpdater.PuColor);
        }

        private static void CreateBackgroundDivider(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater)
        {
            float pageHeight = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideHeight;
            float pageWidth = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth;

            // The title geometry is identical to CreateFirstDivider, so both styles place the
            // section title in the same spot.
            float titleLeft = pageWidth * 25 / 100;
            float titleTop = pageHeight * 40 / 100;

            float titleWidth = pageWidth - titleLeft - 20;
            float titleHeight = pageHeight - (2 * titleTop);

            //On creer un rectangle çi la taille de la slide
            var backgroundRectangle = slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 0, pageWidth, pageHeight);
            backgroundRectangle.CleanBeforeInsert();
            backgroundRectangle.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
            backgroundRectangle.Line.Visible = MsoTriState.msoFalse;
            // This solid fill in the agenda color is the whole background for Divider2; Divider3
            // turns it into a gradient below.
            ConstantsPpt.Instance.ColorHelper.SetColor(backgroundRectangle.Fill.ForeColor, agendaUpdater.PuColor);

            if (agendaUpdater.AgendaDividerType == AgendaDividerType.Divider3)
            {
                // OneColorGradient switches the fill into gradient mode; the angle and both stops
                // are then set explicitly. Stop 1 at position 0 uses a sub-color of the agenda
                // color derived with factor 0.4. Stop 2 at 0.86 uses the agenda color itself, so
                // the last 14% is solid.
                backgroundRectangle.Fill.OneColorGradient(MsoGradientStyle.msoGradientDiagonalUp, 1, 1);
                backgroundRectangle.Fill.GradientAngle = 45;
                ConstantsPpt.Instance.ColorHelper.SetColor(backgroundRectangle.Fill.GradientStops[1].Color, ColorHelper.GetSubColor(agendaUpdater.PuColor, 0.4f));
                backgroundRectangle.Fill.GradientStops[1].Position = 0;
                backgroundRectangle.Fill.GradientStops[1].Transparency = 0;

                ConstantsPpt.Instance.ColorHelper.SetColor(backgroundRectangle.Fill.GradientStops[2].Color, agendaUpdater.PuColor);
                backgroundRectangle.Fill.GradientStops[2].Position = 0.86f;
                backgroundRectangle.Fill.GradientStops[2].Transparency = 0;

                // A white line runs from 200 points left of the top-right corner to 200 points
                // below it, cutting that corner diagonally. On a 960-wide slide it goes from (760,
                // 0) to (960, 200).
                Shape horizontalLine = slide.Shapes.AddLine(pageWidth - 200, 0, pageWidth, 200);
                horizontalLine.CleanBeforeInsert();
                horizontalLine.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                ConstantsPpt.Instance.ColorHelper.SetColor(horizontalLine.Line.ForeColor, new PuColor("#FFFFFF"));
            }

            // L'envoyer en background
            backgroundRectangle.ZOrder(MsoZOrderCmd.msoSendToBack);

            // Teste si on affiche le num section
            if (agendaUpdater.IsShowSectionNumbersChecked)
            {
                // Same placement as in CreateFirstDivider. Here the box is drawn as an outline: a
                // white border, a fully transparent fill and white text, so the colored background
                // shows through.
                float sectionNumberLeft = pageWidth * 12 / 100;
                float sectionNumberTop = pageHeight * 40 / 100;
                float sectionNumberWidth = pageHeight * 15 / 100;
                float sectionNumberHeight = sectionNumberWidth;

                var sectionNumberShape = slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, sectionNumberLeft, sectionNumberTop, sectionNumberWidth, sectionNumberHeight);
                sectionNumberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                sectionNumberShape.CleanBeforeInsert();

                sectionNumberShape.Line.Visible = MsoTriState.msoTrue;
                ConstantsPpt.Instance.ColorHelper.SetColor(sectionNumberShape.Line.ForeColor, new PuColor("#FFFFFF"));
                sectionNumberShape.Fill.Transparency = 1;

                ConstantsPpt.Instance.ColorHelper.SetColor(sectionNumberShape.Fill.ForeColor, agendaUpdater.PuColor);
                sectionNumberShape.TextFrame.TextRange.Text = AgendaHelper.GetLevelNumber(sections, section);
                ConstantsPpt.Instance.ColorHelper.SetColor(sectionNumberShape.TextFrame.TextRange.Font.Color, new PuColor("#FFFFFF"));
                sectionNumberShape.TextFrame.TextRange.Font.Size = 30;
                sectionNumberShape.TextFrame.WordWrap = MsoTriState.msoFalse;
            }

            // The title is set to white so it reads against the colored background.
            Shape titleShape = CreatePlaceholderTitle(slide, section, titleLeft, titleTop, titleWidth, titleHeight);

            ConstantsPpt.Instance.ColorHelper.SetColor(titleShape.TextFrame.TextRange.Font.Color, new PuColor("#FFFFFF"));
        }

        /// <summary>
        /// Gets an empty title placeholder from AgendaHelper at the given bounds and fills it with
        /// the section title at size 30, anchored to the top and left-aligned. Auto-size is applied
        /// last, after the text is set, so the returned shape's height fits the title. Callers set
        /// the font color themselves.
        /// </summary>
        private static Shape CreatePlaceholderTitle(Slide slide, PuSectionViewModel section, float titleLeft, float titleTop, float titleWidth, float titleHeight)
        {
            Shape titleShape = AgendaHelper.GetEmptyPlaceHolderTitle(slide, titleLeft, titleTop, titleWidth, titleHeight);

            titleShape.TextFrame.TextRange.Font.Size = 30;

            titleShape.TextFrame.TextRange.Text = section.Title;
            titleShape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
            // Paragraphs(1, -1) covers every paragraph from the first on, so a multi-line title is
            // left-aligned throughout.
            titleShape.TextFrame.TextRange.Paragraphs(1, -1).ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
            titleShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

            return titleShape;
        }
    }
}
