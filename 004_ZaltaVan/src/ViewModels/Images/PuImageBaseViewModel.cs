using System.Net.Http;
using System.Text.RegularExpressions;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Notifications;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Windows.Media;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;


namespace ZaltaVan.ViewModels.Images
{
    /// <summary>
    /// Base for library image tiles. Availability depends on the licence and on the item's
    /// categories.
    /// </summary>
    public abstract class PuImageBaseViewModel : MainViewModel
    {
        protected const int DEFAULT_MAX_WIDTH = 160;
        protected const int DEFAULT_MAX_HEIGHT = 160;

        protected bool DefaultEnabled = true;
        public ImageSource LockImage { get; } = ResourcesManager.GetImageSource("lock");

        public ImageSource DynamicDiagramImage { get; } = ResourcesManager.GetImageSource("dynamic-diagram-icon");

        public PuLibraryItemResource PuLibraryItemResource { get; protected set; }

        public int Width { get; set; }
        public int Height { get; set; }

        public virtual bool ShowDescription => true;

        public virtual int WidthX2 { get => Width * 2; }

        public virtual int HeightX2 { get => Height * 2; }


        public object ImagePath => PuLibraryItemResource?.ImagePath;

        public string SecondImagePath => PuLibraryItemResource?.PreviewFilePath;

        /// <summary>
        /// Order matters. The disabled flag wins first, then a valid licence, then personal "my"
        /// categories. Names starting with "Concept" are locked before the lite-version categories
        /// are checked.
        /// </summary>
        public virtual bool IsEnabled
        {
            get
            {
                if (!DefaultEnabled)
                {
                    return false;
                }
                if (LicenseManager.Instance.IsValidLicense)
                {
                    return true;
                }
                if (PuLibraryItemResource.HasHorizontalCategory(Translations.MY_SLIDES) || PuLibraryItemResource.HasHorizontalCategory(Translations.MY_WORKBOOKS) || PuLibraryItemResource.HasHorizontalCategory(Translations.MY_DOCUMENTS))
                {
                    return true;
                }

                var regex = new Regex("^Concept.*$");
                // Throws if PuLibraryItemResource is null when no valid licence exists.
                if (regex.Match(PuLibraryItemResource.FileNameWithoutExtension).Success)
                {
                    return false;
                }

                if (PuLibraryItemResource.HasVerticalCategoryName(Translations.LITE_VERSION) || PuLibraryItemResource.HasVerticalCategoryName(Translations.LITE_VERSION_V2))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// A non-empty Source takes priority over the description. Only locked items get the
        /// upgrade message.
        /// </summary>
        public virtual string Tooltip
        {
            get
            {
                if (!string.IsNullOrEmpty(PuLibraryItemResource?.Source))
                {
                    return PuLibraryItemResource?.Source;
                }
                if (LicenseManager.Instance.IsValidLicense)
                {
                    return PuLibraryItemResource?.Description;
                }
                if (IsEnabled)
                {
                    return PuLibraryItemResource?.Description;
                }
                return Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_CONTENT;
            }
        }

        public bool IsLazyLoaded { get; set; }
        public bool LoadFailed { get; set; }

        public virtual bool OnLazyLoad()
        {
            return true;
        }

        /// <summary>
        /// Exactly one of IsLazyLoaded or LoadFailed is set per call. Neither is cleared
        /// afterwards.
        /// </summary>
        public void LazyLoad()
        {
            if (OnLazyLoad())
            { 
                IsLazyLoaded = true;
            }
            else
            {
                LoadFailed = true;
            }
        }

        public void RefreshPuImage()
        {
            RaisePropertyChanged(nameof(ImagePath));
        }
    }
}
