/*
 * Backs the contextual toolbar shown for an agenda shape in PowerPoint. Initialize(string) turns
 * the shape's contextual tag into AgendaShapeType, and Initialize(Shape) stores the selected
 * shape. ApplyFormatToAllCommand then copies that shape's format into the matching entry of the
 * stored agenda designer, saves the designer, and pushes the entry onto every shape of the same
 * agenda type on tagged agenda slides. AgendaShapeType must be set before that command runs,
 * because both the design lookup and the shape filter depend on it. The shared _canClose flag
 * keeps Update from running while Initialize(Shape) is assigning the shape.
 */
using PuColor = ZaltaVan.Model.PuColor;
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using ZaltaVan.Model.Interfaces.Services;
using System;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces.Services;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Helpers;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes.Agenda
{
    internal class AgendaDesignerContextualViewModel : BaseWindowContextualPptViewModel
    {
        /// <summary>
        /// Commands are created lazily on first access and cached, so bindings always receive the
        /// same command instance.
        /// </summary>
        private CustomRelayCommand _openAgendaPaneCommand;
        private CustomRelayCommand _numberFormatCommand;
        private CustomRelayCommand _applyFormatToAllCommand;

        public AgendaDesignerContextualViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }

        /// <summary>
        /// Derived from AgendaShapeType, so it only takes its final value once Initialize(string)
        /// has set the type.
        /// </summary>
        protected override string ContextualShapeTag => AgendaShapeType.GetTagValue();

        public AgendaShapeType AgendaShapeType { get; set; }

        /// <summary>
        /// Set once in Initialize(string) from the pressed state of the "btnAgenda" ribbon button;
        /// nothing else in this class updates it.
        /// </summary>
        public bool IsTaskPaneVisible { get; set; }

        /// <summary>
        /// The image is looked up through ResourcesManager on each read of the property.
        /// </summary>
        public ImageSource ApplyFormatToAllImage => ResourcesManager.GetImageSource("AgendaApplyFormatToAll.png");

        public ImageSource NumberFormatImage => ResourcesManager.GetImageSource("AgendaNumberFormat.png");

        public ImageSource OpenAgendaPaneImage => ResourcesManager.GetImageSource("Agenda.png");

        public ICommand OpenAgendaPaneCommand
        {
            get
            {
                return _openAgendaPaneCommand ??= new CustomRelayCommand(
                    () =>
                    {
                        // Passes true, so the agenda pane is asked to become visible rather than
                        // having its visibility flipped.
                        ServiceProviderPpt.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Agenda, true);
                    });
            }
        }

        public ICommand NumberFormatCommand
        {
            get
            {
                return _numberFormatCommand ??= new CustomRelayCommand(
                    () =>
                    {
                    });
            }
        }

        public ICommand ApplyFormatToAllCommand
        {
            get
            {
                return _applyFormatToAllCommand ??= new CustomRelayCommand(
                    () =>
                    {
                        // If no designer is stored yet, a new AgendaDesigner with its defaults is
                        // used; the serialization below then saves it, so the first apply creates
                        // the stored designer.
                        var agendaDesigner = AgendaHelper.GetAgendaDesigner() ?? new AgendaDesigner();
                        var agendaShapeDesign = GetAgendaShapeDesign(agendaDesigner);
                        // The format is captured from the selected Shape before serializing, so
                        // the saved designer and the slides updated below receive the same values.
                        UpdateAgendaShapeDesign(agendaShapeDesign, Shape);
                        AgendaHelper.SerializeAgendaDesigner(agendaDesigner);

                        // PowerPoint slide collections are 1-based, so the loop runs from 1
                        // through Count inclusive.
                        for (int slideIndex = 1; slideIndex <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; slideIndex++)
                        {
                            Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
                            // Only slides carrying the agenda slide tag are searched; all other
                            // slides are left untouched.
                            if (!slide.HasTag("SYDAREL_AGENDA_SLIDE_TAG"))
                            {
                                continue;
                            }

                            foreach (Shape shape in slide.Shapes)
                            {
                                // A shape qualifies only with both tags present and a contextual
                                // tag equal to this type's tag value. For example, applying from a
                                // Divider1Title shape updates every Divider1Title shape on the
                                // agenda slides, including the selected one, and leaves
                                // Divider1Number shapes alone.
                                if (!shape.HasTag("POWER_USER_AGENDA_SHAPE_NAME") ||
                                    !shape.HasTag("POWER_USER_CONTEXTUAL_SHAPES_TAG") ||
                                    shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"] != this.AgendaShapeType.GetTagValue())
                                {
                                    continue;
                                }

                                SectionCreatorBase.UpdateShape(shape, agendaShapeDesign);
                            }
                        }
                    });
            }
        }

        /// <summary>
        /// Maps AgendaShapeType to its entry in the designer. Section title, back, number and slide
        /// index types each come in Inactive, Active and CoverPage variants, while title, line and
        /// arc types have a single entry. Any type not listed throws ArgumentOutOfRangeException,
        /// which stops ApplyFormatToAll before anything is serialized or applied to slides.
        /// </summary>
        private AgendaShapeDesign GetAgendaShapeDesign(AgendaDesigner agendaDesigner)
        {
            switch (AgendaShapeType)
            {
                case AgendaShapeType.Divider1Title:
                    return agendaDesigner.Divider1.Title;
                case AgendaShapeType.Divider1Number:
                    return agendaDesigner.Divider1.Number;
                case AgendaShapeType.Divider1Line:
                    return agendaDesigner.Divider1.Line;
                case AgendaShapeType.TableOfContent1Title:
                    return agendaDesigner.TableOfContent1.Title;
                case AgendaShapeType.TableOfContent1SectionTitle:
                    return agendaDesigner.TableOfContent1.SectionTitle.Inactive;
                case AgendaShapeType.TableOfContent1SectionTitleActiveSection:
                    return agendaDesigner.TableOfContent1.SectionTitle.Active;
                case AgendaShapeType.TableOfContent1SectionTitleCoverPage:
                    return agendaDesigner.TableOfContent1.SectionTitle.CoverPage;
                case AgendaShapeType.TableOfContent1Back:
                    return agendaDesigner.TableOfContent1.Back.Inactive;
                case AgendaShapeType.TableOfContent1BackActiveSection:
                    return agendaDesigner.TableOfContent1.Back.Active;
                case AgendaShapeType.TableOfContent1BackCoverPage:
                    return agendaDesigner.TableOfContent1.Back.CoverPage;
                case AgendaShapeType.TableOfContent1Number:
                    return agendaDesigner.TableOfContent1.Number.Inactive;
                case AgendaShapeType.TableOfContent1NumberActiveSection:
                    return agendaDesigner.TableOfContent1.Number.Active;
                case AgendaShapeType.TableOfContent1NumberCoverPage:
                    return agendaDesigner.TableOfContent1.Number.CoverPage;
                case AgendaShapeType.TableOfContent1SlideIndex:
                    return agendaDesigner.TableOfContent1.SlideIndex.Inactive;
                case AgendaShapeType.TableOfContent1SlideIndexActiveSection:
                    return agendaDesigner.TableOfContent1.SlideIndex.Active;
                case AgendaShapeType.TableOfContent1SlideIndexCoverPage:
                    return agendaDesigner.TableOfContent1.SlideIndex.CoverPage;
                case AgendaShapeType.TableOfContent3LinearTitle:
                    return agendaDesigner.TableOfContent3.Title;
                case AgendaShapeType.TableOfContent3LinearSectionTitle:
                    return agendaDesigner.TableOfContent3.SectionTitle.Inactive;
                case AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection:
                    return agendaDesigner.TableOfContent3.SectionTitle.Active;
                case AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage:
                    return agendaDesigner.TableOfContent3.SectionTitle.CoverPage;
                case AgendaShapeType.TableOfContent3LinearNumber:
                    return agendaDesigner.TableOfContent3.Number.Inactive;
                case AgendaShapeType.TableOfContent3LinearNumberActiveSection:
                    return agendaDesigner.TableOfContent3.Number.Active;
                case AgendaShapeType.TableOfContent3LinearNumberCoverPage:
                    return agendaDesigner.TableOfContent3.Number.CoverPage;
                case AgendaShapeType.TableOfContent3LinearSlideIndex:
                    return agendaDesigner.TableOfContent3.SlideIndex.Inactive;
                case AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection:
                    return agendaDesigner.TableOfContent3.SlideIndex.Active;
                case AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage:
                    return agendaDesigner.TableOfContent3.SlideIndex.CoverPage;
                case AgendaShapeType.TableOfContent3LinearLine:
                    return agendaDesigner.TableOfContent3.Line;
                case AgendaShapeType.TableOfContent4CircleTitle:
                    return agendaDesigner.TableOfContent4.Title;
                case AgendaShapeType.TableOfContent4CircleSectionTitle:
                    return agendaDesigner.TableOfContent4.SectionTitle.Inactive;
                case AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection:
                    return agendaDesigner.TableOfContent4.SectionTitle.Active;
                case AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage:
                    return agendaDesigner.TableOfContent4.SectionTitle.CoverPage;
                case AgendaShapeType.TableOfContent4CircleNumber:
                    return agendaDesigner.TableOfContent4.Number.Inactive;
                case AgendaShapeType.TableOfContent4CircleNumberActiveSection:
                    return agendaDesigner.TableOfContent4.Number.Active;
                case AgendaShapeType.TableOfContent4CircleNumberCoverPage:
                    return agendaDesigner.TableOfContent4.Number.CoverPage;
                case AgendaShapeType.TableOfContent4CircleSlideIndex:
                    return agendaDesigner.TableOfContent4.SlideIndex.Inactive;
                case AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection:
                    return agendaDesigner.TableOfContent4.SlideIndex.Active;
                case AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage:
                    return agendaDesigner.TableOfContent4.SlideIndex.CoverPage;
                case AgendaShapeType.TableOfContent4CircleArc:
                    return agendaDesigner.TableOfContent4.Arc;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Reads the current format of a shape into the design entry. Only the properties for which
        /// the shape reports a value are overwritten, so the others keep their previously stored
        /// values.
        /// </summary>
        private static void UpdateAgendaShapeDesign(AgendaShapeDesign agendaShapeDesign, Shape shape)
        {
            // Cleared because the entry now holds the format being applied to all matching shapes.
            agendaShapeDesign.NeedsApplyToAll = false;

            // Visibility is stored even for a hidden shape; the early return below then leaves
            // every other stored property as it was.
            agendaShapeDesign.Visible = shape.Visible;

            if (!shape.IsVisible())
            {
                return;
            }


            // Position, size and rotation are copied only for entries allowed to manage position,
            // so other entries keep their stored geometry.
            if(agendaShapeDesign.CanManagePosition)
            {
                agendaShapeDesign.Left = shape.Left;
                agendaShapeDesign.Top = shape.Top;
                agendaShapeDesign.Width = shape.Width;
                agendaShapeDesign.Height = shape.Height;
                agendaShapeDesign.Rotation = shape.Rotation;
            }

            if(agendaShapeDesign.CanUpdateAdjustments)
            {
                // Adjustments are 1-based and guarded by Count. For example, a shape with one
                // adjustment stores only Adjustment1, and Adjustment2 keeps its old value.
                if (shape.Adjustments.Count > 0)
                {
                    agendaShapeDesign.Adjustment1 = shape.Adjustments[1];
                }
                if (shape.Adjustments.Count > 1)
                {
                    agendaShapeDesign.Adjustment2 = shape.Adjustments[2];
                }
            }


            // Only a concrete auto shape type is stored; msoShapeNotPrimitive leaves the stored
            // type unchanged.
            if (shape.AutoShapeType != MsoAutoShapeType.msoShapeNotPrimitive)
            {
                agendaShapeDesign.AutoShapeType = shape.AutoShapeType;
            }

            if (shape.HasTextFrame())
            {
                agendaShapeDesign.TextFrame2AutoSize = shape.TextFrame2.AutoSize;
                agendaShapeDesign.TextFrameWordWrap = shape.TextFrame.WordWrap;
                agendaShapeDesign.TextFrameMarginTop = shape.TextFrame.MarginTop;
                agendaShapeDesign.TextFrameMarginLeft = shape.TextFrame.MarginLeft;
                agendaShapeDesign.TextFrameMarginRight = shape.TextFrame.MarginRight;
                agendaShapeDesign.TextFrameMarginBottom = shape.TextFrame.MarginBottom;
                agendaShapeDesign.TextFrameTextRangeFontBold = shape.TextFrame.TextRange.Font.Bold;
                agendaShapeDesign.TextFrameTextRangeFontItalic = shape.TextFrame.TextRange.Font.Italic;
                agendaShapeDesign.TextFrameTextRangeFontUnderline = shape.TextFrame.TextRange.Font.Underline;
                // The RGB value from PowerPoint is converted through PuColor into the hex string
                // form the design entry stores.
                agendaShapeDesign.TextFrameTextRangeFontColorHexa = new PuColor(shape.TextFrame.TextRange.Font.Color.RGB).HexaColor;
                agendaShapeDesign.TextFrameTextRangeFontSize = shape.TextFrame.TextRange.Font.Size;
                agendaShapeDesign.TextFrameVerticalAnchor = shape.TextFrame.VerticalAnchor;
                agendaShapeDesign.TextFrameHorizontalAnchor = shape.TextFrame.HorizontalAnchor;
                agendaShapeDesign.TextFrameTextRangeParagraphFormatBulletType = shape.TextFrame.TextRange.ParagraphFormat.Bullet.Type;

                // The alignment is reset to the enum default first, so a text frame without
                // paragraphs stores that default instead of a value left from an earlier shape.
                agendaShapeDesign.TextFrameTextRangeParagraphs1ParagraphFormatAlignment = default(PpParagraphAlignment);
                // Paragraphs(-1) returns all paragraphs of the range; only the first paragraph's
                // alignment is stored when at least one exists.
                if (shape.TextFrame.TextRange.Paragraphs(-1).Count > 0)
                {
                    agendaShapeDesign.TextFrameTextRangeParagraphs1ParagraphFormatAlignment = shape.TextFrame.TextRange.Paragraphs(1).ParagraphFormat.Alignment;
                }

            }

            // Fill visibility is always stored, but colour and transparency are read only when
            // HasFill reports a fill.
            agendaShapeDesign.FillVisible = shape.Fill.Visible;

            if (shape.HasFill())
            {
                agendaShapeDesign.FillForeColorHexa = new PuColor(shape.Fill.ForeColor.RGB).HexaColor;
                agendaShapeDesign.FillTransparency = shape.Fill.Transparency;
            }

            // The line follows the same rule as the fill: visibility is always stored, and weight,
            // colour, dash and arrowheads only when HasLine is true.
            agendaShapeDesign.LineVisible = shape.Line.Visible;

            if (shape.HasLine())
            {
                agendaShapeDesign.LineWeight = shape.Line.Weight;
                agendaShapeDesign.LineForeColorHexa = new PuColor(shape.Line.ForeColor.RGB).HexaColor;
                agendaShapeDesign.LineDashStyle = shape.Line.DashStyle;
                agendaShapeDesign.LineEndArrowheadStyle = shape.Line.EndArrowheadStyle;
                agendaShapeDesign.LineBeginArrowheadStyle = shape.Line.BeginArrowheadStyle;
            }

            agendaShapeDesign.LockAspectRatio = shape.LockAspectRatio;
        }

        /// <summary>
        /// A colour change goes through the same guarded Update path.
        /// </summary>
        protected override void UpdateColors()
        {
            Update();
        }

        /// <summary>
        /// Must run before ApplyFormatToAllCommand executes, since it sets the AgendaShapeType used
        /// to pick the design entry and to filter shapes.
        /// </summary>
        public void Initialize(string tagValue)
        {
            this.AgendaShapeType = tagValue.GetAgendaShapeType();
            this.IsTaskPaneVisible = OfficeGlobals.Instance.ActionManager.IsPressed("btnAgenda");
        }

        /// <summary>
        /// _canClose is false while Shape is assigned, so any Update triggered by the assignment
        /// returns at once. The finally block restores the flag even if the assignment throws.
        /// </summary>
        public override void Initialize(Shape shape)
        {
            try
            {
                _canClose = false;
                this.Shape = shape;
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
        }

        /// <summary>
        /// Returns immediately while _canClose is false, and clears the flag during its own run so
        /// a nested call does not re-enter.
        /// </summary>
        protected override void Update()
        {
            if (!_canClose)
            {
                return;
            }
            try
            {
                _canClose = false;

                LogHelper.Information("Trying to update contextual Agenda designer");
            }
            finally
            {
                _canClose = true;
            }
        }

        protected override bool IsContextualShape(Shape shape)
        {
            return false;
        }
    }
}
