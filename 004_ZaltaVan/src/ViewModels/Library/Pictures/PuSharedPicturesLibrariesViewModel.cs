/*
 * Wraps one shared pictures folder as an item view model so it can be listed alongside images. It
 * is always enabled and takes its description visibility from the folder.
 */
using GalaSoft.MvvmLight.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Pictures;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using PuCommon.Model.Logging;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class PuSharedPicturesLibrariesViewModel : PuImageBaseViewModel
    {
        #region Constructors & Destructor

        public PuSharedPicturesLibrariesViewModel(SharedPicturesFolder sharedPicturesFolder)
        {
            SharedPicturesFolder = sharedPicturesFolder;
        }

        #endregion // Constructors & Destructor

        #region Fields

        private SharedPicturesFolder _sharedPicturesFolder;

        #endregion

        #region Properties

        public SharedPicturesFolder SharedPicturesFolder
        {
            get { return _sharedPicturesFolder; }
            set { SetProperty(ref _sharedPicturesFolder, value); }
        }

        #endregion // Properties

        #region Base overrides

        public override bool IsEnabled
        {
            get { return true; }
        }

        public override bool ShowDescription
        {
            // Reads the current folder on each access, so replacing SharedPicturesFolder changes
            // the result, and a null folder makes this throw.
            get { return SharedPicturesFolder.ShowDescription; }
        }

        #endregion
    }
}
