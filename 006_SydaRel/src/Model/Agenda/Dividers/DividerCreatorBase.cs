/*
 * Shared base for agenda divider layouts and slides. It holds the '<N>' and '<SectionName>'
 * markers that generated layouts carry and that CustomDivider matches on slides. It picks the
 * divider layout to use, creates any missing built-in divider layouts, applies a layout to a slide
 * and fills it, and deletes layouts by name. The chosen style is kept as a presentation tag:
 * SetAsLayout writes it through SetPresentationTag, and GetCustomLayout reads it back.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Logging;
using ZaltaVan.Model;

namespace SydaRel.Model.Agenda.Dividers
{
    internal abstract class DividerCreatorBase : AgendaCreatorBase
    {
        /// <summary>
        /// Marker texts written into generated placeholders; CustomDivider compares layout shape
        /// text against them, ignoring case.
        /// </summary>
        protected const string NUMBER_DEFINITION = "<N>";
        protected const string TITLE_DEFINITION = "<SectionName>";

        public override CustomLayout GetCustomLayout()
        {
            // Returns null when the presentation has no divider layout, so callers must handle the
            // case with no style.
            List<CustomLayout> dividerLayouts = CustomLayoutManager.Instance.GetAllDividerLayouts();
            if (dividerLayouts.Count == 0)
            {
                LogHelper.Information("No Agenda layout style found, no specific style has been applied");
                return null;    
            }
                
            // The user's divider type setting is passed as the fallback value for the tag lookup.
            string customLayoutName = GetCustomLayoutPresentationTag(ConstantsPpt.Instance.UserSettingsManager.AgendaDividerType);
            // Names are matched by substring. When several layouts match, the first is used; when
            // none match, the first divider layout overall is used.
            List<CustomLayout> specificLayouts = dividerLayouts.Where(c => c.Name.Contains(customLayoutName)).ToList();

            CustomLayout customLayout = specificLayouts.Count > 0 ? specificLayouts[0] : dividerLayouts[0];
            return customLayout;
        }
        /// <summary>
        /// Delete a customlayout in a design.
        /// </summary>
        /// <param name="name">Name of the layout</param>
        internal static void DeleteAgendaCustomLayout(string name)
        {
            var hashSet = new HashSet<string>();
            foreach (Design design in ConstantsPpt.Instance.ActivePresentation.Designs)
            {
                foreach (CustomLayout customLayout in design.SlideMaster.CustomLayouts)
                {
                    hashSet.Add(customLayout.Name);
                }
            }
            // Designs and layouts are walked from the highest index down, so deleting a layout
            // does not shift the 1-based indexes still to be visited.
            for (int i = ConstantsPpt.Instance.ActivePresentation.Designs.Count; i >= 1; i--)
            {
                Design design = ConstantsPpt.Instance.ActivePresentation.Designs[i];

                for (int a = design.SlideMaster.CustomLayouts.Count; a >= 1; a--)
                {
                    CustomLayout customLayout = design.SlideMaster.CustomLayouts[a];
                    // Substring match, so every layout whose name contains the text is deleted, in
                    // every design.
                    if (customLayout.Name.Contains(name))
                    {
                        try
                        {
                            // A failed delete is reported and logged, and the loop goes on with
                            // the remaining layouts.
                            customLayout.Delete();
                        }
                        catch (Exception e)
                        {
                            NotificationManager.AddNotification(
                                new Notification(
                                    "Current style cannot be deleted, it is being used by a slide in your presentation",
                                    "Style deletion", NotificationType.Information)
                            );

                            LogHelper.Error(e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the layout name that comes back as the presentation's divider style; a null or
        /// empty name leaves the tag unchanged.
        /// </summary>
        internal static void SetAsLayout()
        {
            string customLayoutName = CustomLayoutManager.Instance.SetAsLayout("POWER_USER_LAYOUT_DIVIDER_CUSTOM");
            if(!string.IsNullOrEmpty(customLayoutName))
                SetPresentationTag(customLayoutName);
        }
        
        /// <summary>
        /// Creates a layout for each PuAgendaDividerType that has none yet, so repeated calls skip
        /// the ones already made. The IgnorePuDividers setting turns this off completely.
        /// </summary>
        public static void TryCreatePuLayoutDividers(PuColor puColor)
        {
            if (ConstantsPpt.Instance.UserSettingsManager.IgnorePuDividers)
                return;

            var customDivider = new CustomDivider();

            foreach (PuAgendaDividerType agendaDividerType in (PuAgendaDividerType[])Enum.GetValues(typeof(PuAgendaDividerType)))
            {
                var puDividerObject = GetPuDividerObject(agendaDividerType);

                if (customDivider.HasDividerLayout(agendaDividerType.GetId()))
                    continue;
                
                // The new layout is added at index 1 of the active slide's design master. It is
                // named with the type's id, which is the name HasDividerLayout looks for on the
                // next call.
                var customLayout = ConstantsPpt.Instance.ActiveSlide.Design.SlideMaster.CustomLayouts.Add(1);
                customLayout.AddName(agendaDividerType.GetId());
                puDividerObject.Create(customLayout, puColor);
            }
        }

        public static void CreateDivider(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater)
        {
            var customDivider = new CustomDivider();
            // Runs before Create, whose shape lookup reads marker positions from
            // slide.CustomLayout.
            customDivider.SetCustomLayout(slide);
            customDivider.Create(slide, sections, section, agendaUpdater);
        }
       
        /// <summary>
        /// Pairs each PuAgendaDividerType with its creator; any other value throws.
        /// </summary>
        private static PuDividerCreator GetPuDividerObject(PuAgendaDividerType puAgendaDividerType)
        {
            switch (puAgendaDividerType)
            {
                case PuAgendaDividerType.Divider1:
                    return new Divider1();
                case PuAgendaDividerType.Divider2:
                    return new Divider2();
                case PuAgendaDividerType.Divider3:
                    return new Divider3();

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Places the title through GetEmptyPlaceHolderTitle and then styles it. Auto-size fits the
        /// shape to its text, so its final height may differ from titleHeight.
        /// </summary>
        protected Shape CreatePlaceholderTitle(CustomLayout customLayout, float titleLeft, float titleTop, float titleWidth, float titleHeight)
        {
            var shape = GetEmptyPlaceHolderTitle(customLayout, titleLeft, titleTop, titleWidth, titleHeight);
            shape.TextFrame.TextRange.Font.Size = 30;
            shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
            shape.TextFrame.TextRange.Paragraphs(1, -1).ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
            shape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
            return shape;
        }

        /// <summary>
        /// Reuses the layout's title placeholder when it has one, cleaning and moving it into the
        /// box; otherwise a body placeholder is added there. Either way the result has no outline,
        /// a fully transparent fill and the '&lt;SectionName&gt;' marker as its text.
        /// </summary>
        protected Shape GetEmptyPlaceHolderTitle(CustomLayout customLayout, float left, float top, float width, float height)
        {
            var title = GetTitleShape(customLayout);

            if (title != null)
            {
                title.CleanAfterInsert();

                title.Left = left;
                title.Top = top;
                title.Width = width;
                title.Height = height;
            }
            else
            {
                title = SlideManager.Instance.AddPlaceholder(customLayout,
                    PpPlaceholderType.ppPlaceholderBody,
                    left,
                    top,
                    width,
                    height
                );
            }

            title.Line.Visible = MsoTriState.msoFalse;
            title.Fill.Transparency = 1;
            title.TextFrame.TextRange.Text = TITLE_DEFINITION;
            return title;
        }

        /// <summary>
        /// Returns the first placeholder that is a title, or null when the layout has none.
        /// </summary>
        protected static Shape GetTitleShape(CustomLayout customLayout)
        {
            Shape titleShape = null;
            foreach (Shape shape in customLayout.Shapes)
            {
                if (shape.IsPlaceholder() && shape.PlaceholderFormat.IsTitle())
                {
                    titleShape = shape;
                    break;
                }
            }
            return titleShape;
        }

        public static string GetCustomLayoutPresentationTag(string defaultValue = "")
        {
            return
                PresentationManager.Instance.GetPresentationTag(
                    "SYDAREL_AGENDA_PRESENTATION_DIVIDERS_STYLE_TAG", defaultValue);
        }
        
        /// <summary>
        /// SetAsLayout passes the layout name it got back, which GetCustomLayout later matches
        /// against layout names.
        /// </summary>
        public static void SetPresentationTag(string agendaDividerType)
        {
            PresentationManager.Instance.SaveTagToPresentation("SYDAREL_AGENDA_PRESENTATION_DIVIDERS_STYLE_TAG", agendaDividerType);
        }
    }
}
