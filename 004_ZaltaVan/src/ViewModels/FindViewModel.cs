/*
 * Builds a searchable list of ribbon controls and turns the matches into rows for a data grid.
 * Initialize walks every dictionary of the application's ribbon constants and keeps only the
 * controls that have an id, an action and an image and pass the filters below. It stores them in
 * _allControls, then runs Find once. Find splits SearchText into words, keeps the stored controls
 * whose Contains accepts those words, and hands them to ShowResult, which builds FindObject rows
 * sorted by screentip and shows or hides the grid. Choosing a row closes the view and fires that
 * control's action through the action manager.
 */
using ZaltaVan.Model.Office;
namespace ZaltaVan.ViewModels
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using System.Windows.Media;

    using ZaltaVan.Model;
    using ZaltaVan.Model.CustomUI;
    using ZaltaVan.Model.CustomUI.Interfaces.Support;
    using ZaltaVan.Model.Helpers;

    using ZaltaVan.Model.Resources;
    using ZaltaVan.ViewModels.Common;
    using ZaltaVan.Views.Helpers;
using ZaltaVan.Properties;

    public abstract class FindViewModel : MainViewModel
    {
        #region Private variables

        private bool _isDataGridVisible;

        #endregion

        #region Private variables

        private ObservableCollection<FindObject> _controls;
        private CustomRelayCommand<FindObject> _findItemCommand;
        /// <summary>
        /// Returning true keeps a control out of _allControls; it is called once per candidate
        /// during Initialize, after every other filter has passed.
        /// </summary>
        protected abstract bool IsADuplicate(ControlBase controlBase);
        /// <summary>
        /// Filled by Initialize and searched by every Find call; Find never changes it, so both
        /// narrowing and widening SearchText search the same full set.
        /// </summary>
        private readonly List<ControlBase> _allControls = new();

        #endregion

        #region Private variables

        private string _searchText = string.Empty;
        #endregion

        #region Constructors

        protected FindViewModel()
        {

        }

        #endregion

        #region Public properties

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        public bool IsDataGridVisible
        {
            get => _isDataGridVisible;
            set => SetProperty(ref _isDataGridVisible, value);
        }

        public ObservableCollection<FindObject> Controls
        {
            get => _controls;
            set => SetProperty(ref _controls, value);
        }

        /// <summary>
        /// Built on first read and reused afterwards. Can-execute only requires a non-null row;
        /// executing closes the view first, when a Close delegate is set, and then triggers the
        /// control's action by its Id.
        /// </summary>
        public ICommand FindItemCommand =>
            _findItemCommand ??= new CustomRelayCommand<FindObject>(findObject =>
                {
                    Close?.Invoke();
                    OfficeGlobals.Instance.ActionManager.OnButtonClick(findObject.Id);
                }, puImage => puImage != null);

        #endregion

        #region Public methods

        public void Initialize()
        {
            foreach (var dict in ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).RibbonConstants.Dictionaries)
            {
                foreach (var controlBase in dict.Values)
                {
                    // The pattern matches also bind the three interface views used below; a
                    // control that lacks any one of id, action or image support is skipped.
                    if (controlBase is not ISupportId idControl ||
                        controlBase is not ISupportOnAction onActionControl ||
                        controlBase is not ISupportGetImage image)
                    {
                        continue;
                    }

                    if (controlBase.IsFreeVersionSpecific)
                    {
                        continue;
                    }

                    // GetImage is invoked here, so each remaining candidate's image getter runs
                    // during Initialize; an empty id, action or image name drops the control.
                    if (string.IsNullOrEmpty(idControl.Id) ||
                        string.IsNullOrEmpty(onActionControl.OnAction) ||
                        string.IsNullOrEmpty(image.GetImage.Invoke()))
                    {
                        continue;
                    }

                    // Controls whose ids start with either of these group prefixes never appear in
                    // results.
                    if (idControl.Id.StartsWith("puTopGroup"))
                    {
                        continue;
                    }

                    if (idControl.Id.StartsWith("puMainSubGroup"))
                    {
                        continue;
                    }

                    // Shared tombstones group controls are kept only when the server manager
                    // reports shared tombstones libraries.
                    if (idControl.Id.StartsWith("SharedTombstonesFirstGroup") &&
                        ServerManager.Instance.HasSharedTombstonesLibraries == false)
                    {
                        continue;
                    }

                    if (IsADuplicate(controlBase) == false)
                    {
                        _allControls.Add(controlBase);
                    }
                }
            }

            // Fills the grid right away, using whatever SearchText holds at this point.
            Find();
        }

        #endregion

        public void Find()
        {
            var words = GetWordsToFind();
            var allControls = _allControls.Where(c => c.Contains(words)).ToList();
            ShowResult(allControls);
        }

        /// <summary>
        /// Text with a space is split on spaces with empty pieces dropped, so " red  box " gives
        /// ["red", "box"] and all-space text gives an empty list; text without a space becomes a
        /// one-element list holding it unchanged.
        /// </summary>
        private List<string> GetWordsToFind()
        {
            var toSearch = new List<string>();

            if (SearchText.Contains(" "))
            {
                toSearch = SearchText.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            else
            {
                toSearch.Add(SearchText);
            }

            return toSearch;
        }

        /// <summary>
        /// Callers must pass controls that implement ISupportId and ISupportGetImage, because both
        /// are cast directly below; controls stored by Initialize always do. An empty list only
        /// hides the grid and leaves the previous Controls collection in place.
        /// </summary>
        public void ShowResult(IEnumerable<ControlBase> list)
        {
            if (list.Any())
            {
                var findObjects = list.Select(controlBase =>
                {
                    var screentip = string.Empty;
                    var supertip = string.Empty;
                    // A static screentip wins, and the getter is consulted only when that is
                    // missing or empty; supertips follow the same rule.
                    if (controlBase is ISupportScreentip screenTip)
                    {
                        screentip = screenTip.Screentip;
                    }

                    if (controlBase is ISupportGetScreentip screenTipAction &&
                        string.IsNullOrEmpty(screentip))
                    {
                        screentip = screenTipAction.GetScreentip.Invoke();
                    }

                    if (controlBase is ISupportSupertip superTip)
                    {
                        supertip = superTip.Supertip;
                    }

                    if (controlBase is ISupportGetSupertip superTipAction &&
                        string.IsNullOrEmpty(supertip))
                    {
                        supertip = superTipAction.GetSupertip.Invoke();
                    }

                    var id = ((ISupportId)controlBase).Id;
                    var getImage = ((ISupportGetImage)controlBase).GetImage.Invoke();
                    ImageSource image = null;
                    // Only names ending in .png are loaded; any other image name leaves the row
                    // without an image.
                    if (getImage != null &&
                          getImage.EndsWith(".png"))
                    {
                        image = ResourcesManager.GetImageSource(getImage);
                    }

                    // Without a valid license, rows stay enabled only for controls marked
                    // free-version compatible. Escaped br markers in the tips become spaces, so
                    // each tip reads as one line.
                    var findObject = new FindObject
                    {
                        Id = id,
                        Image = image,
                        IsEnabled = LicenseManager.Instance.IsValidLicense || controlBase.IsFreeVersionCompatible,
                        Screentip = screentip.Replace("&lt;br&gt;", " "),
                        Supertip = supertip.Replace("&lt;br&gt;", " ")
                    };
                    return findObject;
                }).OrderBy(findObject => findObject.Screentip, System.StringComparer.Ordinal);
                // The ordinal sort is case-sensitive, so a tip starting "Zoom" comes before one
                // starting "align". The query is lazy and only runs when the new collection is
                // created here.
                Controls = new ObservableCollection<FindObject>(findObjects);
                IsDataGridVisible = true;
            }
            else
            {
                IsDataGridVisible = false;
            }
        }

        /// <summary>
        /// Helper for IsADuplicate implementations: true for the help button id and the
        /// install-associations button id.
        /// </summary>
        protected bool IsCommonDuplicate(ControlBase controlBase)
        {
            return ((ISupportId)controlBase).Id == ControlBase.BUTTON_HELP_ID ||
                   ((ISupportId)controlBase).Id == ControlBase.BUTTON_INSTALL_ASSOCIATIONS_ID;
        }
    }

    /// <summary>
    /// One grid row: the control id that FindItemCommand acts on, the resolved image, the enabled
    /// state and single-line tips.
    /// </summary>
    public class FindObject
    {
        public string Id { get; set; }
        public bool IsEnabled { get; set; }
        public ImageSource Image { get; set; }
        public string Screentip { get; set; }
        public string Supertip { get; set; }
    }
}
