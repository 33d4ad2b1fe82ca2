/*
 * Wraps a library extension's picture set for browsing and for insertion into the Office document.
 * Initialize loads the images from the extension once and does nothing after that, and the
 * vertical categories are derived from whatever AllImages holds. TryInsertPicture unpacks the
 * selected item's content file from the extension's assembly, builds a copy of the item that
 * points at that file, and passes it to the office inserter. The two shared-picture classes below
 * add nothing of their own and hand their source to InsertLocalPictures.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Images;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using ZaltaVan.Model;
using ZaltaVan.Properties;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class InsertPuExtensionPictures : InsertPicturesImpl
    {
        #region Contructors & Destructor

        /// <summary>
        /// The inserter is kept only in a private field, while the category and extension stay
        /// settable. Initialize and TryInsertPicture both read LibraryExtension, so it must be
        /// non-null before either runs.
        /// </summary>
        public InsertPuExtensionPictures(PuCategory horizontalCategory, IOfficeInserter officeInserter,
            IPuLibraryExtension libraryExtension)
        {
            HorizontalCategory = horizontalCategory;
            _officeInserter = officeInserter;
            LibraryExtension = libraryExtension;
        }

        #endregion // Contructors & Destructor

        #region Fields

        private readonly IOfficeInserter _officeInserter;

        #endregion

        #region Base overrides

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        #endregion

        #region Properties

        public PuCategory HorizontalCategory { get; set; }

        public IPuLibraryExtension LibraryExtension { get; set; }

        #endregion

        #region Methods-Protected

        internal void Initialize()
        {
            try
            {
                // This guard makes repeat calls cheap. If the lazy-load step throws after
                // AllImages was assigned, later calls still return here because the list is
                // already set. If GetPuImages throws, AllImages stays null and the next call
                // retries.
                if (AllImages != null) return;
                ProgressManager.Update(string.Format(Translations.INITIALIZING_X_PICTURES, HorizontalCategory.Name));
                AllImages = LibraryExtension.GetPuImages(ExtensionType.Pictures);
                InitializeLazyLoadedImages();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        #endregion

        #region Base Methods

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return InsertResourcesViewModel.GetVerticalCategories(AllImages);
        }

        public override bool TryInsertPicture(PuLibraryItemResource puLibraryItemResource)
        {
            try
            {
                string fileExtension = puLibraryItemResource.LibraryExtension.ContentFilesExtension;
                // When previews and content share one folder, the item's own file extension wins
                // over the extension's configured one. For example, ContentFilesExtension ".png"
                // with FilePath "tree.jpg" yields ".jpg".
                if (puLibraryItemResource.LibraryExtension.ContentFolder == puLibraryItemResource.LibraryExtension.PreviewsFolder)
                    fileExtension = Path.GetExtension(puLibraryItemResource.FilePath);
                string fileName =
                    ResourceHelper.UnStreamFile(new PuFilePath(Path.Combine(puLibraryItemResource.ContentFolder,
                    puLibraryItemResource.FileNameWithoutExtension + fileExtension)), LibraryExtension.GetAssembly(), fileExtension);

                // Copies every field of the selected item except the file, which becomes the
                // unpacked file name so the inserter works from that file.
                PuLibraryItemResource newResource = new PuLibraryItemResource(puLibraryItemResource.ExtensionNamespace,
                    puLibraryItemResource.ContentFolder, puLibraryItemResource.ContentFolderAddIn, fileName,
                    puLibraryItemResource.PreviewFilePath, puLibraryItemResource.Description, puLibraryItemResource.DefaultVerticalCategory,
                    puLibraryItemResource.VerticalCategories, puLibraryItemResource.HorizontalCategories, puLibraryItemResource.TagCategories,
                    puLibraryItemResource.Source, puLibraryItemResource.LibraryExtension, puLibraryItemResource.ContentExtension);
                return _officeInserter.InsertPicture(newResource, puLibraryItemResource.LibraryExtension.InsertFactor);
            }
            catch (Exception ex)
            {
                // Any failure, from unpacking to insertion, is logged and reported as false
                // instead of propagating.
                LogHelper.Error(ex);
                return false;
            }
        }

        #endregion
    }

    public class InsertSharedPicturesArchive : InsertLocalPictures
    {
        public InsertSharedPicturesArchive(Model.Versions.Office.IOfficeVersionManager officeVersionManager,
            IOfficeInserter officeInserter, Model.SharedLibraries.PuSharedPicturesArchive sharedPicturesArchive,
            PuCategory horizontalCategory)
            : base(officeVersionManager, officeInserter, sharedPicturesArchive, horizontalCategory)
        {
        }
    }

    public class InsertSharedPicturesFolder : InsertLocalPictures
    {
        public InsertSharedPicturesFolder(Model.Versions.Office.IOfficeVersionManager officeVersionManager,
            IOfficeInserter officeInserter, Model.Library.Pictures.SharedPicturesFolder sharedPicturesFolder, PuCategory horizontalCategory)
            : base(officeVersionManager, officeInserter, sharedPicturesFolder, horizontalCategory)
        {
        }
    }
}
