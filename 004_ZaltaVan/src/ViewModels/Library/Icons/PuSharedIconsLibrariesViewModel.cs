/*
 * Presents a shared icons folder as an image view model that is always enabled and shows
 * descriptions exactly when the wrapped folder says so.
 */
namespace ZaltaVan.ViewModels.Library.Icons
{
    using ZaltaVan.Model;
    using ZaltaVan.Model.Library.Icons;
using ZaltaVan.ViewModels.Images;

    public class PuSharedIconsLibrariesViewModel : PuImageBaseViewModel
    {
        #region Private variables

        private SharedIconsFolder _sharedIconsFolder;

        #endregion

        #region Constructors

        public PuSharedIconsLibrariesViewModel(SharedIconsFolder sharedIconsFolder)
        {
            SharedIconsFolder = sharedIconsFolder;
        }

        #endregion

        #region Public properties

        public SharedIconsFolder SharedIconsFolder
        {
            get => _sharedIconsFolder;
            set => SetProperty(ref _sharedIconsFolder, value);
        }

        public override bool IsEnabled => true;

        /// <summary>
        /// Read from the current folder on every access, so replacing SharedIconsFolder changes the
        /// result; the folder must not be null here.
        /// </summary>
        public override bool ShowDescription => SharedIconsFolder.ShowDescription;

        #endregion
    }
}
