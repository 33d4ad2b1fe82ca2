/*
 * Builds a table-of-content slide on top of the agenda creator base. The constructor stores the
 * services and narrows the section list. CreateTableOfContent then applies the custom layout,
 * creates or removes the title, and hands the table drawing to the subclass. Finally it turns
 * slide numbers back on if a tag records that they were hidden. Subclasses supply the title shape
 * type, the title styling and the table itself, and can call CenterVerticallyIfNeeded once their
 * shapes are placed. Static helpers read and write the chosen style as a presentation tag, falling
 * back to a default when no usable style is stored.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Layouts;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal abstract class TableOfContentCreatorBase : AgendaCreatorBase
    {
        #region members
        private readonly AgendaTableOfContentDesignBase _agendaTableOfContentDesignBase;
        private readonly IOfficeColorManager _colorManager;
        private readonly ICustomLayoutHelper _customLayoutHelper;
        private readonly ISlideHelper _slideHelper;
        private readonly IOfficeUndoService _undoService;
        protected readonly IAgendaHelper AgendaHelper;
        #endregion

        #region constructors
        /// <summary>
        /// AgendaSettings and SectionSlide must be assigned before FilterSections runs, because it
        /// reads both; moving the Sections assignment earlier would make it read null properties.
        /// </summary>
        protected TableOfContentCreatorBase(AgendaTableOfContentDesignBase agendaTableOfContentDesignBaseBase, AgendaSettings agendaSettings, List<IAgendaSlide> sections, IAgendaSlide sectionSlide, IOfficeUndoService undoService, 
            IOfficeColorManager colorManager, IAgendaHelper agendaHelper, ISlideHelper slideHelper, ICustomLayoutHelper customLayoutHelper)
        {
            _agendaTableOfContentDesignBase = agendaTableOfContentDesignBaseBase;
            _undoService = undoService;
            _colorManager = colorManager;
            _slideHelper = slideHelper;
            _customLayoutHelper = customLayoutHelper;
            AgendaHelper = agendaHelper;
            AgendaSettings = agendaSettings;
            SectionSlide = sectionSlide;
            Sections = FilterSections(sections);
        }
        #endregion

        #region public methods
        /// <summary>
        /// The title is handled before the subclass draws the table. The slide-number tag is
        /// checked last and deleted once handled, so a later run on the same slide no longer finds
        /// it and leaves slide number visibility alone.
        /// </summary>
        internal void CreateTableOfContent(PptSlide slide, AgendaPresentationUpdater presentationDesign)
        {
            SetCustomLayout(slide);
            CreateTitle(slide);
            CreateTable(slide, presentationDesign);

            //delete slide number tag if needed and reset visibility slide number
            if (slide.Tags.TryGetValue("POWER_USER_AGENDA_HAS_HIDDEN_SLIDE_NUMBERS", out string _, ""))
            {
                slide.HeadersFooters.SlideNumberVisible = MsoTriState.msoTrue;
                slide.Tags.Delete("POWER_USER_AGENDA_HAS_HIDDEN_SLIDE_NUMBERS");
            }
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Both Id and SlideIndex must match, so an entry with the same Id at a different slide
        /// index is not treated as the current section.
        /// </summary>
        protected bool IsCurrentSection(IAgendaSlide puSection)
        {
            return SectionSlide.Id == puSection.Id && SectionSlide.SlideIndex == puSection.SlideIndex;
        }

        protected AgendaSettings AgendaSettings { get; }
        protected List<IAgendaSlide> Sections { get; }
        protected IAgendaSlide SectionSlide { get; }
        protected abstract AgendaShapeType AgendaTitleShapeType { get; }      
        protected abstract void UpdateTitle(PptShape shape, PptSlide slide);
        protected abstract void CreateTable(PptSlide slide, AgendaPresentationUpdater presentationDesign);
        #endregion

        #region private methods
        /// <summary>
        /// With the setting off, the given list instance is returned unchanged. With it on, a cover
        /// page keeps only level-0 sections. Any other slide keeps level-0 sections plus every
        /// section sharing its TopSectionId; for a slide under top section X, that means all top
        /// sections and only X's subsections.
        /// </summary>
        private List<IAgendaSlide> FilterSections(List<IAgendaSlide> sections)
        {
            if (!AgendaSettings.OnlyShowSubSectionsForCurrentSection)
            {
                return sections;
            }

            if (SectionSlide.IsCoverPage)
            {
                return sections.Where(s => s.Level == 0).ToList();
            }
            return sections.Where(s => s.Level == 0 || s.TopSectionId == SectionSlide.TopSectionId).ToList();
        }
        #endregion

        #region static methods

        /// <summary>
        /// A stored style overrides the caller's default, and None (no tag, or the legacy style)
        /// falls back to that default. If reading the tag throws, the error is logged and
        /// TableOfContent1 is returned regardless of the default.
        /// </summary>
        internal static TableOfContentType GetStyleType(TableOfContentType defaultTableOfContentType)
        {
            try
            {
                TableOfContentType tableOfContentType = GetPresentationType();
                return tableOfContentType != TableOfContentType.None
                    ? tableOfContentType
                    : defaultTableOfContentType;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            return TableOfContentType.TableOfContent1;
        }

        internal static TableOfContentType GetPresentationType()
        {
            // A missing tag yields None. If Enum.TryParse fails, the result is the enum's default
            // value.
            if (!ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetValue("SYDAREL_AGENDA_PRESENTATION_TABLE_OF_CONTENT_STYLE_TAG", out string tagValue, ""))
            {
                return TableOfContentType.None;
            }

            Enum.TryParse(tagValue, out TableOfContentType tableOfContentType);
            // The legacy style is reported as None, so GetStyleType substitutes the caller's
            // default for it.
            return tableOfContentType == TableOfContentType.TableOfContent2Legacy
                ? TableOfContentType.None
                : tableOfContentType;
        }

        /// <summary>
        /// The value written here is what GetPresentationType later parses back from the same tag
        /// name.
        /// </summary>
        public static void SetPresentationTag(TableOfContentType tableOfContentType)
        {
            ConstantsPpt.Instance.Application.ActivePresentation.Tags.Add("SYDAREL_AGENDA_PRESENTATION_TABLE_OF_CONTENT_STYLE_TAG", tableOfContentType);
        }
        #endregion

        #region AgendaCreatorBase overrides

        /// <summary>
        /// Looks up the layout by its tag name through the layout helper and wraps it with the undo
        /// and color services.
        /// </summary>
        public override IPptCustomLayout GetCustomLayout()
        {
            return new PptCustomLayout(_customLayoutHelper.GetCustomLayout("POWER_USER_LAYOUT_AGENDA"), _undoService, _colorManager);
        }
        #endregion

        #region title methods
        /// <summary>
        /// A null or empty TitleText removes any existing title placeholder and stops. Otherwise
        /// the title is set, and a shape is added when no placeholder is found.
        /// </summary>
        private void CreateTitle(PptSlide slide)
        {
            PptShape titleShape = AgendaHelper.GetTitlePlaceHolder(AgendaTitleShapeType, slide);
            if (string.IsNullOrEmpty(AgendaSettings.TitleText))
            {
                DeleteTitle(titleShape);
                return;
            }

            SetTitle(titleShape, slide);
        }

        private static void DeleteTitle(PptShape titleShape)
        {
            titleShape?.Delete();
        }

        private void SetTitle(PptShape titleShape, PptSlide slide)
        {
            // A new title shape is created only when the placeholder lookup returned null;
            // UpdateTitle then applies the subclass's styling to either kind of shape.
            titleShape ??= AddTitle(slide);
            titleShape.Text = AgendaSettings.TitleText;
            UpdateTitle(titleShape, slide);
        }

        private PptShape AddTitle(PptSlide slide)
        {
            // Only types 1, 3 and 4 have a title design here; any other type throws
            // InvalidEnumArgumentException before a shape is added.
            AgendaShapeDesign titleDesign = AgendaSettings.TableOfContentType switch
            {
                TableOfContentType.TableOfContent1 => AgendaSettings.AgendaDesigner.TableOfContent1.Title,
                TableOfContentType.TableOfContent3Linear => AgendaSettings.AgendaDesigner.TableOfContent3.Title,
                TableOfContentType.TableOfContent4Circle => AgendaSettings.AgendaDesigner.TableOfContent4.Title,
                _ => throw new InvalidEnumArgumentException($"Table of content type not supported '{AgendaSettings.TableOfContentType}'"),
            };
            PptShape titleShape = AgendaShapeCreator.AddShape(AgendaTitleShapeType, -1, slide, titleDesign.AutoShapeType, titleDesign.Left, titleDesign.Top, titleDesign.Width,
                titleDesign.Height, _slideHelper);
            // NeedsApplyToAll is cleared on the design right after a shape has been built from it.
            titleDesign.NeedsApplyToAll = false;
            return titleShape;
        }
        #endregion

        #region CenterVerticallyIfNeeded
        /// <summary>
        /// Finds the vertical extent of tagged agenda shapes other than the title, then shifts
        /// those shapes by the space left between the margins. Example: slide height 540, margins
        /// 50 and 40, shapes spanning Top 100 to bottom 300 (used 200) gives spaceDiff 250, halved
        /// to 125 for Center alignment, so each shape's Top grows by 125. If no shape qualifies,
        /// nothing moves, because the second loop uses the same filter.
        /// </summary>
        protected void CenterVerticallyIfNeeded(PptSlide slide)
        {
            float min = int.MaxValue;
            float max = int.MinValue;
            // calculate the top and botton border of all shapes; title not considered
            foreach (PptShape pptShape in slide.Shapes)
            {
                // A shape is skipped unless it has the agenda shape name tag and a contextual tag
                // whose value differs from the title shape type's tag value.
                if (!pptShape.Tags.TryGetValue("POWER_USER_AGENDA_SHAPE_NAME", out string _, "")
                    || !pptShape.Tags.TryGetValue("POWER_USER_CONTEXTUAL_SHAPES_TAG", out string tagValue, "") || tagValue == AgendaTitleShapeType.GetTagValue())
                {
                    continue;
                }
                if (pptShape.Top < min)
                {
                    min = pptShape.Top;
                }
                if (pptShape.Top + pptShape.Height > max)
                {
                    max = pptShape.Top + pptShape.Height;
                }
            }

            float usedSpace = max - min;
            float spaceDiff = Helpers.ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight - _agendaTableOfContentDesignBase.MarginTop - _agendaTableOfContentDesignBase.MarginBottom - usedSpace;
            if (_agendaTableOfContentDesignBase.AgendaAlignment == AgendaAlignment.Center)
            {
                spaceDiff /= 2;
            }
            // Move all shapes except the title shape down by the space difference
            foreach (PptShape pptShape in slide.Shapes)
            {
                // Mirrors the first loop's filter, so exactly the shapes measured above are moved.
                if (pptShape.Tags.TryGetValue("POWER_USER_AGENDA_SHAPE_NAME", out string _, "")
                    && pptShape.Tags.TryGetValue("POWER_USER_CONTEXTUAL_SHAPES_TAG", out string tagValue, "")
                    && tagValue != AgendaTitleShapeType.GetTagValue())
                {
                    pptShape.Top += spaceDiff;
                }
            }
        }
        #endregion
    }
}
