/*
 * View models for an agenda tree built over the active PowerPoint presentation. Every node derives
 * from PuSlideSectionViewModel, whose constructor registers the node with its parent through
 * AddChild, so building a node also links it into the tree. Section and cover-page nodes do not
 * keep a slide reference. They find their slide again by rebuilding the flat node list through
 * IAgendaHelper and matching on Id, and they store their state as a PuSectionSerialized JSON
 * string in a slide tag. Plain slide nodes match on SlideId among slides without the section tag.
 * The Can* properties gate the toolbar actions and are re-raised whenever selection or hover
 * changes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media.Imaging;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using SydaRel.Model.Agenda;
using SydaRel.Model.Exceptions;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.Common;

namespace SydaRel.ViewModels.Agenda
{
    /// <summary>
    /// A section node: a tagged agenda slide that owns the slide and section nodes below it at a
    /// given indentation Level.
    /// </summary>
    internal class PuAgendaSectionViewModel : PuSlideSectionViewModel, IAgendaSection, IAgendaSlide
    {
        private readonly IAgendaHelper _agendaHelper;
        private readonly List<AgendaLevel> _agendaLevels;
        private readonly int _sectionNumber;
        private readonly IVersionManager _versionManager;

        internal PuAgendaSectionViewModel(string id, string title, int level, int slideId, int slideIndex, string topSectionId, IAgendaSection parentSection, System.EventHandler<PuSlideSectionViewModel> onIsSelectedChange, List<AgendaLevel> agendaLevels, IVersionManager versionManager, IAgendaHelper agendaHelper, SydaRel.Model.COM.IPresentationHelper presentationHelper)
            : base(id, title, slideIndex, topSectionId, parentSection, onIsSelectedChange, presentationHelper)
        {
            Level = level;
            SlideId = slideId;
            // The base constructor has already called Parent.AddChild(this), and IsSection is
            // constant true. If the parent's AddChild appends to Children, as this class's own
            // AddChild does, the count includes this section, so the first section under a parent
            // gets 1 and the third gets 3.
            _sectionNumber = Parent.Children.Count(c => c.IsSection);
            _agendaLevels = agendaLevels;
            _versionManager = versionManager;
            _agendaHelper = agendaHelper;
            // Created after the base constructor, so Children is still null while the base
            // registers this node; HasChildren checks for null for that reason.
            Children = new ObservableCollection<PuSlideSectionViewModel>();
        }

        public void AddChild(PuSlideSectionViewModel puSlideSectionViewModel)
        {
            Children.Add(puSlideSectionViewModel);
        }

        public void SetTag(IPptSlide slide)
        {
            // The tag value carries Id, Level, Title and the current version, so it must be
            // rewritten after any change to Title or Level to keep the slide in step with the view
            // model.
            var serialized = Serialize();
            slide.Tags.Add("SYDAREL_AGENDA_SLIDE_TAG", serialized);
        }

        public override IPptSlide GetSlide()
        {
            // Slide indexes shift whenever slides are moved, so the stored SlideIndex cannot be
            // trusted. The tree is rebuilt from the presentation and this section is found again
            // by Id, which makes every call cost a full rebuild.
            var section =
                _agendaHelper.CreateAgendaSlidesAndSectionsViewModels(OnIsSelectedChange, _agendaLevels)
                    .FirstOrDefault(
                        puSlideSectionViewModel => puSlideSectionViewModel.Id == Id);

            if (section != null)
            {
                return ConstantsPpt.Instance.Application.ActivePresentation.Slides2[section.SlideIndex];
            }

            // No rebuilt node has this Id, meaning the tagged slide no longer exists.
            throw new SlideSectionDeletedException(this);
        }

        protected override int GetFirstSlideIndex()
        {
            return GetSlide().SlideIndex;
        }

        protected override int GetLastSlideIndex()
        {
            // A section spans up to the last node sharing its TopSectionId. For example, with
            // nodes carrying that id at slides 3, 4 and 5, the range ends at 5. If none is found,
            // the range runs to the end of the presentation.
            var section =
                _agendaHelper.CreateAgendaSlidesAndSectionsViewModels(OnIsSelectedChange, _agendaLevels)
                    .LastOrDefault(
                        s => s.TopSectionId == TopSectionId);

            if (section != null)
            {
                return section.SlideIndex;
            }

            return ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
        }

        /// <summary>
        /// Title has already been changed by the edit binding. The rebuilt section read from the
        /// slide supplies the stored title to compare against. If the two match, edit mode is
        /// closed and false is returned; if they differ, the new title is written into the slide
        /// tag.
        /// </summary>
        public override bool EditSection()
        {
            var slide = GetSlide();

            var section = _agendaHelper.GetSection(slide, OnIsSelectedChange, _agendaLevels);
            if (section == null)
            {
                throw new SlideSectionDeletedException(this);
            }

            if (Title == section.Title)
            {
                IsEditMode = false;
                return false;
            }

            SetTag(slide);
            return true;
        }

        /// <summary>
        /// Siblings are the parent's section children at the same Level, in the order they appear
        /// in Children; move up and move down limits are judged within this list.
        /// </summary>
        private List<PuAgendaSectionViewModel> GetSiblings()
        {
            return Parent.Children.OfType<PuAgendaSectionViewModel>().Where(c => c.Level == Level).ToList();
        }

        private bool IsFirstSection(List<PuAgendaSectionViewModel> sections)
        {
            return sections.FindIndex(s => s.Id == Id) == 0;
        }

        private bool IsLastSection(List<PuAgendaSectionViewModel> sections)
        {
            return sections.FindIndex(s => s.Id == Id) == sections.Count - 1;
        }

        internal string Serialize()
        {
            return PuSectionSerialized.Serialize(this, _versionManager);
        }

        public void IncreaseLevel()
        {
            // Level changes in memory first, so that SetTag serializes the new value. The caller
            // decides whether the change is allowed by checking CanIncrease or CanDecrease.
            Level += 1;
            var slide = GetSlide();
            SetTag(slide);
        }

        public void DecreaseLevel()
        {
            Level -= 1;
            var slide = GetSlide();
            SetTag(slide);
        }

        public int Level { get; private set; }
        public int SlideId { get; }
        public override bool IsSection => true;
        public bool IsRootSection => false;
        public ObservableCollection<PuSlideSectionViewModel> Children { get; }
        public bool HasChildren => Children != null && Children.Count > 0;
        public bool HasChildrenSection => HasChildren && Children.Any(s => s.IsSection);
        public override string ToolTip => Translations.CLICK_TO_UPDATE_THE_SECTION_NAME;

        public override bool CanRemove
        {
            get
            {
                // Every action needs the node to be selected or hovered. Removal is also refused
                // while the section still has child sections, so that none are orphaned.
                if (!IsSelectedSection && !IsMouseOver)
                {
                    return false;
                }

                if (HasChildrenSection)
                {
                    return false;
                }

                return true;
            }
        }

        public override bool CanIncrease
        {
            get
            {
                if (!IsSelectedSection && !IsMouseOver)
                {
                    return false;
                }

                // The first child of the root, and the first section among its parent's children,
                // have no earlier section to nest under, so they cannot be indented.
                if (Parent.IsRootSection && Parent.Children.First().Id == Id)
                {
                    return false;
                }

                if (Parent.Children.FirstOrDefault(s => s.IsSection)?.Id == Id)
                {
                    return false;
                }

                return true;
            }
        }

        public override bool CanDecrease
        {
            get
            {
                if (!IsSelectedSection && !IsMouseOver)
                {
                    return false;
                }

                // Outdenting needs Level above 0 and no child sections.
                if (HasChildrenSection)
                {
                    return false;
                }

                if (Level == 0)
                {
                    return false;
                }

                return true;
            }
        }

        public override bool CanMoveUp
        {
            get
            {
                if (!IsSelectedSection && !IsMouseOver)
                {
                    return false;
                }

                // A section on slide 1 has nothing above it. Since IsSection is true here, a
                // section that comes first among its same-level siblings also cannot move up.
                if (SlideIndex == 1)
                {
                    return false;
                }

                var sections = GetSiblings();
                if (IsFirstSection(sections) && IsSection)
                {
                    return false;
                }

                return true;
            }
        }

        public override bool CanMoveDown
        {
            get
            {
                if (!IsSelectedSection && !IsMouseOver)
                {
                    return false;
                }

                // Mirrors CanMoveUp: a node on the last slide, or the last of its same-level
                // siblings, cannot move down.
                if (SlideIndex == ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count)
                {
                    return false;
                }

                var sections = GetSiblings();
                if (IsLastSection(sections) && IsSection)
                {
                    return false;
                }

                return true;
            }
        }

        public override bool CanEdit => IsSelectedSection;

        /// <summary>
        /// The displayed number comes from the agenda level definitions combined with this
        /// section's Level and its position number under the parent.
        /// </summary>
        public override string FormattedSectionNumber => _agendaHelper.GetAgendaLevelNumber(_agendaLevels, Level, _sectionNumber);
    }

    /// <summary>
    /// The single table-of-contents slide. It uses a fixed id as both Id and TopSectionId, so it is
    /// always found by that constant and spans exactly one slide.
    /// </summary>
    internal class PuCoverPageSectionViewModel : PuSlideSectionViewModel, IAgendaSlide
    {
        private const string COVER_PAGE_SECTION_ID = "ZALTAVAN_AGENDA_COVER_PAGE_SECTION_ID";
        private readonly IAgendaHelper _agendaHelper;
        private readonly List<AgendaLevel> _agendaLevels;
        private readonly IVersionManager _versionManager;

        public PuCoverPageSectionViewModel(string title, int slideId, int slideIndex, IAgendaSection parentSection, System.EventHandler<PuSlideSectionViewModel> onIsSelectedChange, List<AgendaLevel> agendaLevels, IVersionManager versionManager, IAgendaHelper agendaHelper, SydaRel.Model.COM.IPresentationHelper presentationHelper)
            : base(COVER_PAGE_SECTION_ID, title, slideIndex, COVER_PAGE_SECTION_ID, parentSection, onIsSelectedChange, presentationHelper)
        {
            SlideId = slideId;
            _agendaLevels = agendaLevels;
            _versionManager = versionManager;
            _agendaHelper = agendaHelper;
        }

        public void SetTag(IPptSlide slide)
        {
            var serialized = Serialize();
            // A separate tag key from the one section slides use, so the cover slide can be told
            // apart from section slides when the presentation is read.
            slide.Tags.Add("SYDAREL_AGENDA_TABLE_OF_CONTENT_SLIDE_TAG", serialized);
        }

        public override IPptSlide GetSlide()
        {
            var slideIndex =
                _agendaHelper.CreateAgendaSlidesAndSectionsViewModels(OnIsSelectedChange, _agendaLevels)
                    .FirstOrDefault(
                        puSlideSectionViewModel => puSlideSectionViewModel.Id == Id)?.SlideIndex;

            if (slideIndex.HasValue)
            {
                return ConstantsPpt.Instance.Application.ActivePresentation.Slides2[slideIndex.Value];
            }

            throw new SlideSectionDeletedException(this);
        }

        protected override int GetFirstSlideIndex()
        {
            return GetSlide().SlideIndex;
        }

        /// <summary>
        /// The cover page covers only its own slide, so its first and last index are the same.
        /// </summary>
        protected override int GetLastSlideIndex()
        {
            return GetSlide().SlideIndex;
        }

        /// <summary>
        /// Follows the same check as the section's EditSection, but it uses the SlideIndex of the
        /// rebuilt node directly instead of calling GetSlide, which would rebuild the tree a second
        /// time.
        /// </summary>
        public override bool EditSection()
        {
            var section =
                _agendaHelper.CreateAgendaSlidesAndSectionsViewModels(OnIsSelectedChange, _agendaLevels)
                    .FirstOrDefault(
                        puSlideSectionViewModel => puSlideSectionViewModel.Id == Id);

            if (section == null)
            {
                throw new SlideSectionDeletedException(this);
            }

            if (Title == section.Title)
            {
                IsEditMode = false;
                return false;
            }

            var slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides2[section.SlideIndex];
            SetTag(slide);
            return true;
        }

        internal string Serialize()
        {
            return PuSectionSerialized.Serialize(this, _versionManager);
        }

        /// <summary>
        /// Level is fixed at 0 and every structural action is disabled, so the cover page can only
        /// be renamed.
        /// </summary>
        public override bool IsCoverPage => true;
        public int Level => 0;
        public int SlideId { get; }
        public override bool CanRemove => false;
        public override bool CanIncrease => false;
        public override bool CanDecrease => false;
        public override bool CanMoveUp => false;
        public override bool CanMoveDown => false;
        public override bool CanEdit => IsSelectedSection;
        public override string ToolTip => Translations.CLICK_TO_UPDATE_THE_TABLE_OF_CONTENTS_NAME;
    }

    /// <summary>
    /// A thumbnail entry for one slide. It is not part of the agenda tree.
    /// </summary>
    public class PuImageSectionViewModel
    {
        private readonly SydaRel.Model.COM.ISlideHelper _slideHelper;

        internal PuImageSectionViewModel(string id, string title, int slideIndex, SydaRel.Model.COM.ISlideHelper slideHelper)
        {
            Id = id;
            Title = title;
            SlideIndex = slideIndex;
            _slideHelper = slideHelper;
        }

        public string Id { get; }
        public string Title { get; }
        public int SlideIndex { get; }

        private BitmapImage _image;
        public BitmapImage Image
        {
            get
            {
                // The thumbnail is exported on the first read and then cached. If the exported
                // file is missing, _image stays null, and every later read tries the export again.
                if (_image == null)
                {
                    var slideImageFile = _slideHelper.DoExportMiniSlide(SlideIndex);
                    if (System.IO.File.Exists(slideImageFile))
                    {
                        _image = new BitmapImage(new System.Uri(slideImageFile));
                    }
                }

                return _image;
            }
        }
    }

    /// <summary>
    /// The JSON payload stored in the agenda slide tags. Property names are pinned so that tags
    /// already written stay readable.
    /// </summary>
    [PuSerializable]
    internal class PuSectionSerialized
    {
        [JsonProperty(PropertyName = "Id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "Level")]
        public int Level { get; set; }

        [JsonProperty(PropertyName = "Version")]
        public string Version { get; set; }

        internal static string Serialize(IAgendaSlide agendaSection, IVersionManager versionManager)
        {
            var deconstructionSerialized =
                new PuSectionSerialized
                {
                    Id = agendaSection.Id,
                    Level = agendaSection.Level,
                    Title = agendaSection.Title,
                    Version = versionManager.CurrentVersion
                };

            return deconstructionSerialized.Serialize();
        }
    }

    /// <summary>
    /// Shared state and behaviour of every agenda tree node. It covers identity, the slide position
    /// taken when the node was built, the parent link, the bindable UI flags, and swapping slide
    /// ranges between two nodes.
    /// </summary>
    internal abstract class PuSlideSectionViewModel : ZaltaVan.ViewModels.Common.MainViewModel
    {
        protected readonly System.EventHandler<PuSlideSectionViewModel> OnIsSelectedChange;
        protected readonly SydaRel.Model.COM.IPresentationHelper PresentationHelper;
        private bool _isSelectedSection;
        private bool _isMouseOver;
        private bool _isExpanded;
        private bool _isEditMode;
        private bool _setIsFocus;

        protected PuSlideSectionViewModel(string id, string title, int slideIndex, string topSectionId, IAgendaSection parentSection, System.EventHandler<PuSlideSectionViewModel> onIsSelectedChange, SydaRel.Model.COM.IPresentationHelper presentationHelper)
        {
            Id = id;
            Title = title;
            SlideIndex = slideIndex;
            TopSectionId = topSectionId;
            Parent = parentSection;
            // Each node links itself into its parent as it is built, so a tree comes from
            // constructing nodes in presentation order.
            Parent.AddChild(this);
            OnIsSelectedChange = onIsSelectedChange;
            PresentationHelper = presentationHelper;
            GoToSlideCommand = RelayCommandFactory.CreateRelayCommand(GoToSlide);
        }

        public System.Windows.Input.ICommand GoToSlideCommand { get; }
        protected abstract int GetFirstSlideIndex();
        protected abstract int GetLastSlideIndex();
        public abstract bool EditSection();
        public abstract IPptSlide GetSlide();

        /// <summary>
        /// Swaps this node's slide range with switchSection's range. Slides are always taken from
        /// the end of the later range and moved to the start of the earlier one. For example, with
        /// this node on slides 2–3 and the other on 4–5, slide 5 moves to 2, then the slide now at
        /// 5 (the old 4) moves to 2. The result is old 4 and 5 on slides 2–3 and this node on 4–5,
        /// with the order inside each range kept.
        /// </summary>
        public void SwitchSections(PuSlideSectionViewModel switchSection)
        {
            // Afterwards the view returns to the same slide position, not necessarily to the same
            // slide.
            var slideIndex = ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide.SlideIndex;

            var firstSlideIndex = GetFirstSlideIndex();
            var lastSlideIndex = GetLastSlideIndex();
            var switchSectionFirstSlideIndex = switchSection.GetFirstSlideIndex();
            var switchSectionLastSlideIndex = switchSection.GetLastSlideIndex();
            if (firstSlideIndex < switchSectionFirstSlideIndex)
            {
                // The loop variable only counts the slides in the range; each pass moves whatever
                // slide now sits at the fixed end index.
                for (var i = switchSectionLastSlideIndex; i >= switchSectionFirstSlideIndex; i--)
                {
                    ConstantsPpt.Instance.Application.ActivePresentation.Slides[switchSectionLastSlideIndex].MoveTo(firstSlideIndex);
                }
            }
            else
            {
                for (var i = lastSlideIndex; i >= firstSlideIndex; i--)
                {
                    ConstantsPpt.Instance.Application.ActivePresentation.Slides[lastSlideIndex].MoveTo(switchSectionFirstSlideIndex);
                }
            }

            PresentationHelper.GoToSlide(slideIndex, true, false);
        }

        private void GoToSlide()
        {
            PresentationHelper.GoToSlide(SlideIndex, true, false);
        }

        public string Id { get; }

        public string TopSectionId { get; }
        public string Title { get; set; }
        public int SlideIndex { get; }
        public IAgendaSection Parent { get; set; }
        public virtual bool IsSection => false;
        public virtual bool IsCoverPage => false;
        public virtual string FormattedSectionNumber => string.Empty;
        public bool IsNormalFontStyle => IsSection || IsCoverPage;

        public bool IsSelectedSection
        {
            get => _isSelectedSection;
            set
            {
                SetProperty(ref _isSelectedSection, value);
                // The event is raised on every set, even when the value is unchanged, with a null
                // sender and this node as the argument.
                OnIsSelectedChange?.Invoke(null, this);
                // Every Can* flag and the background brush depend on selection and hover, so
                // bindings are refreshed after each change.
                RaisePropertyChangedMvvmLight(nameof(CanRemove));
                RaisePropertyChangedMvvmLight(nameof(CanIncrease));
                RaisePropertyChangedMvvmLight(nameof(CanDecrease));
                RaisePropertyChangedMvvmLight(nameof(CanMoveUp));
                RaisePropertyChangedMvvmLight(nameof(CanMoveDown));
                RaisePropertyChangedMvvmLight(nameof(ImageBackgroundColor));
            }
        }

        public bool IsMouseOver
        {
            get => _isMouseOver;
            set
            {
                SetProperty(ref _isMouseOver, value);
                RaisePropertyChangedMvvmLight(nameof(CanRemove));
                RaisePropertyChangedMvvmLight(nameof(CanIncrease));
                RaisePropertyChangedMvvmLight(nameof(CanDecrease));
                RaisePropertyChangedMvvmLight(nameof(CanMoveUp));
                RaisePropertyChangedMvvmLight(nameof(CanMoveDown));
                RaisePropertyChangedMvvmLight(nameof(ImageBackgroundColor));
            }
        }

        /// <summary>
        /// White unless the node is hovered while not selected; in that case it is Transparent.
        /// </summary>
        public System.Windows.Media.SolidColorBrush ImageBackgroundColor =>
            !IsMouseOver || IsSelectedSection ? System.Windows.Media.Brushes.White : System.Windows.Media.Brushes.Transparent;

        public bool IsExpandedSection
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value);
        }

        public bool IsEditMode
        {
            get => _isEditMode;
            set => SetProperty(ref _isEditMode, value);
        }

        public bool SetIsFocus
        {
            get => _setIsFocus;
            set => SetProperty(ref _setIsFocus, value);
        }

        /// <summary>
        /// Static, so each icon is loaded once and shared by all nodes.
        /// </summary>
        public static System.Windows.Media.ImageSource IncreaseImage { get; } = ResourcesManager.GetImageSource("indent_increase_32x32.png");
        public static System.Windows.Media.ImageSource DecreaseImage { get; } = ResourcesManager.GetImageSource("indent_decrease_32x32.png");
        public static System.Windows.Media.ImageSource MoveUpImage { get; } = ResourcesManager.GetImageSource("arrow_up_74x89.png");
        public static System.Windows.Media.ImageSource MoveDownImage { get; } = ResourcesManager.GetImageSource("arrow_down_74x89.png");
        public abstract bool CanRemove { get; }
        public abstract bool CanIncrease { get; }
        public abstract bool CanDecrease { get; }
        public abstract bool CanMoveUp { get; }
        public abstract bool CanMoveDown { get; }
        public abstract bool CanEdit { get; }
        public abstract string ToolTip { get; }
    }

    /// <summary>
    /// A plain slide node. Its Id is the text form of the slide's SlideId.
    /// </summary>
    internal class PuSlideViewModel : PuSlideSectionViewModel
    {
        private readonly SydaRel.Model.Analyzer.ISlideAnalyzer _slideAnalyzer;

        public PuSlideViewModel(int slideId, string title, bool hasTitle, int slideIndex, string topSectionId, IAgendaSection parentSection, System.EventHandler<PuSlideSectionViewModel> onIsSelectedChange, SydaRel.Model.Analyzer.ISlideAnalyzer slideAnalyzer, SydaRel.Model.COM.IPresentationHelper presentationHelper)
            : base(slideId.ToString(), title, slideIndex, topSectionId, parentSection, onIsSelectedChange, presentationHelper)
        {
            _slideAnalyzer = slideAnalyzer;
            SlideId = slideId;
            // Chosen once at construction from hasTitle. CanEdit, by contrast, asks the analyzer
            // again each time it is read.
            ToolTip = hasTitle ? Translations.CLICK_TO_UPDATE_THE_SLIDE_TITLE : Translations.THIS_SLIDE_DOES_NOT_HAVE_A_TITLE_PLACEHOLDER;
        }

        public int SlideId { get; }
        public override string ToolTip { get; }
        public override bool CanRemove => false;
        public override bool CanIncrease => false;
        public override bool CanDecrease => false;
        /// <summary>
        /// Plain slides can move whenever they are not at the very start or very end of the
        /// presentation; sibling order is not considered.
        /// </summary>
        public override bool CanMoveUp => SlideIndex != 1;
        public override bool CanMoveDown => SlideIndex != ConstantsPpt.Instance.ActivePresentation.Slides.Count;
        public override bool CanEdit => IsSelectedSection && _slideAnalyzer.HasTitle(SlideId);

        public override IPptSlide GetSlide()
        {
            foreach (var slide in ConstantsPpt.Instance.Application.ActivePresentation.Slides2)
            {
                // Slides that carry the section tag are skipped, so a plain node cannot match a
                // section slide.
                if (!slide.Tags.TryGetValue("SYDAREL_AGENDA_SLIDE_TAG", out _, "") && SlideId == slide.SlideId)
                {
                    return slide;
                }
            }

            throw new SlideSectionDeletedException(this);
        }

        protected override int GetFirstSlideIndex()
        {
            return GetSlide().SlideIndex;
        }

        protected override int GetLastSlideIndex()
        {
            return GetSlide().SlideIndex;
        }

        public override bool EditSection()
        {
            var slides =
                ConstantsPpt.Instance.Application.ActivePresentation.Slides.Cast<Slide>().Where(slide => slide.SlideID == SlideId);
            foreach (var slide in slides)
            {
                // Walks shapes from the highest index down. If several visible title placeholders
                // exist, the one with the highest index receives the title, and the method stops
                // after the first write.
                for (var i = slide.Shapes.Count; i >= 1; i--)
                {
                    var shape = slide.Shapes[i];
                    if (shape.IsPlaceholder() &&
                        shape.PlaceholderFormat.IsTitle() &&
                        shape.IsVisible())
                    {
                        shape.TextFrame.TextRange.Text = Title;
                        return true;
                    }
                }
            }

            // Reached when no slide has this SlideId or the slide has no visible title
            // placeholder; the title then stays only in the view model.
            return false;
        }
    }
}
