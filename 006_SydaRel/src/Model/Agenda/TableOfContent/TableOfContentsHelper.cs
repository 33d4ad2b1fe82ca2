/*
 * Draws the table-of-contents slide of an agenda. CreateTableOfContent maps the selected
 * AgendaTableOfContentType to a concrete subclass, with types 1 and 2 sharing one layout. It adds
 * an "Agenda" heading and then lets the subclass's CreateTable lay out the sections. The base
 * class supplies shared geometry: a top offset, the height left for sections, margins, and a row
 * height and spacing that shrink as the section count reaches 10, 15 and 20. GetStyleType reads
 * the style from a presentation tag if one is present, otherwise from user settings, and falls
 * back to the first style on error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal abstract class TableOfContentsHelper
    {
        /// <summary>
        /// NUMBER_SHAPE_WIDTH also serves as the height of the Agenda heading box.
        /// </summary>
        protected const float NUMBER_SHAPE_WIDTH = 30;
        protected const float SLIDE_INDEX_SHAPE_WIDTH = 40;
        protected const float SHAPE_MARGIN_WIDTH = 30;

        /// <summary>
        /// Each subclass lays out the section entries here; it always runs after the heading has
        /// been added.
        /// </summary>
        protected abstract void CreateTable(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater);

        protected float SectionTop
        {
            get { return SlideManager.Instance.SlideHeight*20/100; }
        }

        protected float HeightAvailable
        {
            // Example on a 960 x 540 slide: SectionTop is 108 and the bottom margin is 4% of the
            // width (38.4). That leaves 393.6 points for the sections.
            get { return SlideManager.Instance.SlideHeight - SectionTop - DefaultBottomMargin; }
        }

        protected virtual float DefaultLeftMargin
        {
            get { return SlideManager.Instance.SlideWidth*8/100; }
        }

        protected virtual float DefaultBottomMargin
        {
            get { return SlideManager.Instance.SlideWidth*4/100; }
        }


        protected int ManySectionsNumber
        {
            get { return 10; }
        }

        /// <summary>
        /// Ten or more sections switch the layout to rows that share the available height.
        /// </summary>
        protected bool HasManySections(List<PuSectionViewModel> sections)
        {
            return sections.Count >= ManySectionsNumber;
        }

        internal static AgendaTableOfContentType GetStyleType()
        {
            try
            {
                AgendaTableOfContentType selectedType;
                // Uses the same precedence as the divider style: a presentation tag is read ahead
                // of the user setting. Numeric tag text such as "3" parses to TableOfContent3.
                if (ConstantsPpt.Instance.Application.ActivePresentation.HasTag("SYDAREL_AGENDA_PRESENTATION_TABLE_OF_CONTENT_STYLE_TAG"))
                {
                    string presentationTocType = PresentationManager.Instance.GetPresentationTag("SYDAREL_AGENDA_PRESENTATION_TABLE_OF_CONTENT_STYLE_TAG", "1");
                    Enum.TryParse(presentationTocType, out selectedType);
                }
                else
                {
                    selectedType = ConstantsPpt.Instance.UserSettingsManager.AgendaTableOfContentType;
                }
                return selectedType;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return AgendaTableOfContentType.TableOfContent1;
            }
        }

        internal static void CreateTableOfContent(Slide slide, List<PuSectionViewModel> puSections, PuSectionViewModel section, AgendaUpdater agendaUpdater)
        {
            // A new helper instance is created on each call. The heading is added only after the
            // type is resolved, so an unknown type leaves the slide untouched.
            TableOfContentsHelper agendaHelperFactory = GetTableOfContentObject(agendaUpdater.AgendaTableOfContentType);
            CreateSlidePlaceholderTitle(slide, agendaUpdater);
            agendaHelperFactory.CreateTable(slide, puSections, section, agendaUpdater);
        }

        private static TableOfContentsHelper GetTableOfContentObject(AgendaTableOfContentType agendaTableOfContentType)
        {
            switch (agendaTableOfContentType)
            {
                case AgendaTableOfContentType.TableOfContent1:
                case AgendaTableOfContentType.TableOfContent2:
                    return new ClassicTableOfContent();
                case AgendaTableOfContentType.TableOfContent3:
                    return new LinearTableOfContent();
                    case AgendaTableOfContentType.TableOfContent4:
                    return new CircleTableOfContent();
                default:
                    LogHelper.Warning("The user choice has not been understood.");
                    // Values outside the four styles are logged and then thrown as
                    // InvalidEnumArgumentException.
                    throw new InvalidEnumArgumentException();
            }
        }

        protected float GetCurrentSectionHeight(List<PuSectionViewModel> sections)
        {
            // With 10 or more sections the available height is split evenly, minus the gap. For
            // example, 12 sections on a 540-high slide give 393.6 / 12 − 4 = 28.8. Fewer sections
            // use fixed 30-point rows.
            if (HasManySections(sections))
            {
                var defaultMarginTop = GetDefaultMarginTop(sections);
                return HeightAvailable / sections.Count - defaultMarginTop;
            }
            else
            {
                return 30;
            }
        }

        protected virtual float GetLinearNumberShapeTop(bool hasManySections, int sectionIndex, List<PuSectionViewModel> sections)
        {
            var defaultMarginTop = GetDefaultMarginTop(sections);
            if (hasManySections)
            {
                float sectionHeight = GetCurrentSectionHeight(sections);
                // Rows step by row height plus gap, which equals HeightAvailable / count. Twelve
                // rows therefore sit 32.8 apart, starting at 108, and the last one (index 11)
                // starts at 468.8. With fewer sections each row steps 30 + 5 = 35, so index 3
                // starts at 213.
                return SectionTop + sectionIndex * (sectionHeight + defaultMarginTop);
            }
            else
            {
                return SectionTop + sectionIndex * 30 + sectionIndex * defaultMarginTop;
            }
        }

        protected float GetDefaultMarginTop(List<PuSectionViewModel> sections)
        {
            // Gap between rows: 5 below 10 sections, 4 from 10, 3 from 15, and 2 from 20 on.
            if (sections.Count >= ManySectionsNumber + 10)
            {
                return 2;
            }
            else if (sections.Count >= ManySectionsNumber + 5)
            {
                return 3;
            }
            else if (HasManySections(sections))
            {
                return 4;
            }
            else
            {
                return 5;
            }
        }

        private static void CreateSlidePlaceholderTitle(Slide slide, AgendaUpdater agendaUpdater)
        {
            float pageHeight = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideHeight;
            float pageWidth = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth;

            // The heading sits 4% in from the left and top. It is as wide as the slide minus both
            // side margins and 30 points high, in the agenda color at size 20.
            float titleLeft = pageWidth * 4 / 100;
            float titleTop = pageHeight * 4 / 100;

            float titleWidth = pageWidth - 2 * titleLeft;

            Shape titleShape = AgendaHelper.GetEmptyPlaceHolderTitle(slide, titleLeft, titleTop, titleWidth, NUMBER_SHAPE_WIDTH);

            titleShape.TextFrame.TextRange.Text = @"Agenda";
            titleShape.TextFrame.TextRange.Paragraphs(1, -1).ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
            ConstantsPpt.Instance.ColorHelper.SetColor(titleShape.TextFrame.TextRange.Font.Color, agendaUpdater.PuColor);
            titleShape.TextFrame.TextRange.Font.Size = 20;
        }
    }
}
