using System;
using System.Collections.Generic;
using System.IO;
using PuCommon.Model.Logging;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Icons
{
    /// <summary>
    /// The icons of one icons extension (or built-in icon set): design icons are inserted from the
    /// extension's category file, picture icons from their content file, as the inserter's two icon
    /// calls take them.
    /// </summary>
    public class InsertPuExtensionIcons : InsertIconsImpl
    {
        private readonly IOfficeInserter _officeInserter;
        private readonly bool _isPictureIcons;

        public InsertPuExtensionIcons(PuCategory horizontalCategory, IOfficeInserter officeInserter, IPuLibraryExtension libraryExtension, bool isPictureIcons)
        {
            HorizontalCategory = horizontalCategory;
            _officeInserter = officeInserter;
            LibraryExtension = libraryExtension;
            _isPictureIcons = isPictureIcons;
        }

        public PuCategory HorizontalCategory { get; }

        public IPuLibraryExtension LibraryExtension { get; }

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        /// <summary>
        /// Reads the icons once; a failure is logged and leaves AllImages null.
        /// </summary>
        internal void Initialize()
        {
            try
            {
                if (AllImages != null) return;
                AllImages = LibraryExtension.GetPuImages(_isPictureIcons ? ExtensionType.PictureIcons : ExtensionType.Icons);
                InitializeLazyLoadedImages();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return InsertResourcesViewModel.GetVerticalCategories(AllImages);
        }

        /// <summary>
        /// A picture icon's content file is taken out of the extension's assembly (as the pictures
        /// extensions do) and inserted from there.
        /// </summary>
        public override bool TryInsertIcons(PuLibraryItemResource puLibraryItemResource)
        {
            try
            {
                if (!_isPictureIcons)
                {
                    return _officeInserter.InsertExtensionPuDesignIcon(puLibraryItemResource, LibraryExtension);
                }

                string fileExtension = LibraryExtension.ContentFolder == LibraryExtension.PreviewsFolder ? Path.GetExtension(puLibraryItemResource.FilePath) : LibraryExtension.ContentFilesExtension;
                string fileName = ResourceHelper.UnStreamFile(new PuFilePath(Path.Combine(puLibraryItemResource.ContentFolder,
                    puLibraryItemResource.FileNameWithoutExtension + fileExtension)), LibraryExtension.GetAssembly(), fileExtension);
                PuLibraryItemResource content = new PuLibraryItemResource(puLibraryItemResource.ExtensionNamespace,
                    puLibraryItemResource.ContentFolder, puLibraryItemResource.ContentFolderAddIn, fileName,
                    puLibraryItemResource.PreviewFilePath, puLibraryItemResource.Description, puLibraryItemResource.DefaultVerticalCategory,
                    puLibraryItemResource.VerticalCategories, puLibraryItemResource.HorizontalCategories, puLibraryItemResource.TagCategories,
                    puLibraryItemResource.Source, LibraryExtension, puLibraryItemResource.ContentExtension);
                return _officeInserter.InsertExtensionIcon(content, LibraryExtension.CanRecolorIcons, LibraryExtension.InsertFactor);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }
    }
}
