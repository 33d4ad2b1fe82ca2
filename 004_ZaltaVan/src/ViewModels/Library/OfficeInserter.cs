using System;
using System.Collections.Generic;
using System.Reflection;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Views.Library;

namespace ZaltaVan.ViewModels.Library
{
    /// <summary>
    /// Base of each host's library inserter (PowerPoint, Excel, Word): the host says what it can
    /// insert and how; what all hosts share (the startup library, the paste of copied content
    /// with source formatting or the destination theme, the defaults of what a host lacks) is here.
    /// </summary>
    public abstract class OfficeInserter : IOfficeInserter
    {
        private LibraryType? _startupLibrary;

        protected OfficeInserter()
        {
        }

        protected OfficeInserter(IOfficeColorManager colorManager, IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager, IOfficeVersionManager officeVersionManager)
        {
            ColorManager = colorManager;
            UserSettingsPu = userSettingsPu;
            NotificationManager = notificationManager;
            OfficeVersionManager = officeVersionManager;
        }

        protected IOfficeColorManager ColorManager { get; }

        protected IUserSettingsManagerPu UserSettingsPu { get; }

        protected INotificationManager NotificationManager { get; }

        protected IOfficeVersionManager OfficeVersionManager { get; }

        public abstract bool IsWord { get; }
        public abstract bool IsExcel { get; }
        public abstract bool IsPowerPoint { get; }
        public abstract LibraryType DefaultLibrary { get; }

        public abstract bool CanInsertExcelTemplates { get; }
        public abstract bool CanInsertWordTemplates { get; }
        public abstract bool CanInsertTemplates { get; }
        public abstract bool CanInsertCharts { get; }
        public abstract bool CanInsertTombstones { get; }
        public virtual bool CanInsertShapes => false;
        public bool CanInsertIcons => true;
        public bool CanInsertMaps => true;
        public bool CanInsertPictures => true;

        public virtual string MapsTitle => Translations.MAPS;

        public abstract LibraryUserControl TemplatesLibraryUserControl { get; }
        public virtual LibraryUserControl ShapesLibraryUserControl => null;
        public virtual LibraryUserControl TombstonesLibraryUserControl => null;

        /// <summary>
        /// The library the pane opens on: the last one set, else the host's default.
        /// </summary>
        public LibraryType GetStartupLibrary()
        {
            return _startupLibrary ?? DefaultLibrary;
        }

        public void SetStartupLibrary(LibraryType libraryType)
        {
            _startupLibrary = libraryType;
        }

        public abstract void OpenLibraryPane(LibraryType libraryType);

        /// <summary>
        /// Pastes what was copied with its own formatting or in the destination's theme, as the
        /// user chose.
        /// </summary>
        public void InsertBasedOnClipboard()
        {
            if (UserSettingsPu != null && UserSettingsPu.ShouldInsertWithSourceFormatting)
            {
                InsertWithSourceFormatting();
            }
            else
            {
                InsertAsDestinationTheme();
            }
        }

        protected abstract void InsertAsDestinationTheme();
        protected abstract void InsertWithSourceFormatting();

        public abstract bool TrySaveOfficeFile();
        public abstract void InsertPictureFromComputer();
        public abstract void InsertPictureFromBing();

        public virtual bool InsertLibraryShape(PuLibraryItemResource puLibraryItemResource, Assembly assembly) => false;
        public abstract bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly);
        public abstract bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly);
        public abstract bool InsertExtensionPuDesignIcon(PuLibraryItemResource puLibraryItemResource, IPuLibraryExtension libraryExtension);
        public abstract bool InsertPexelsImage(PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format);
        public abstract bool InsertUnsplashImage(PuLibraryItemResource puLibraryItemResource, PuUnsplashPhotoFormat format);
        public abstract bool InsertFreepikImage(PuLibraryItemResource puLibraryItemResource);
        public abstract bool InsertPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);
        public abstract bool InsertExtensionIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        public abstract bool InsertLocalSharedFolderIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        public abstract bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        public abstract bool InsertLogoDevLogo(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        public abstract bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);

        /// <summary>
        /// Inserts a design icon of an extension in a host other than PowerPoint: the icon's category
        /// file (one .pptx per default vertical category, spaces in its name made underscores) is
        /// opened in PowerPoint, the shape named as the icon is sized as PowerPoint sizes it, copied,
        /// and pasted in the host's own way: recolorable icons in the destination's theme, the others
        /// with their source formatting. The category file is closed, and PowerPoint quit when it has
        /// nothing else open. False when the icon is missing or a step fails.
        /// </summary>
        protected bool InsertPuDesignIconImpl(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
        {
            string embeddedFilePath = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.DefaultVerticalCategory.Name.Replace(" ", "_") + ".pptx";
            IApplicationPpt pptApp = null;
            IPresentationPpt presentation = null;
            try
            {
                using (new OfficeWithNoAddInManager(OfficeApplication.PowerPoint))
                {
                    pptApp = OfficeApplicationHandlerFactory.GetOrCreateApplicationPpt();
                }
                string fileLocation = EmbeddedResourceHelper.UnStreamAsFile(libraryExtension.GetAssembly(), embeddedFilePath, "");
                presentation = pptApp.OpenPresentation(fileLocation, true, false, false);
                Microsoft.Office.Interop.PowerPoint.Shape shapeIcon = GetDesignIconShape(presentation, puImage.FileNameWithoutExtension);
                if (shapeIcon == null)
                {
                    LogHelper.Warning("The shape icon " + puImage.Description + " was not found.");
                    NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, puImage.FileNameWithoutExtension), Translations.NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, NotificationType.Warning));
                    return false;
                }
                shapeIcon.LockAspectRatio = MsoTriState.msoTrue;
                if (libraryExtension.CanResizeIcon)
                {
                    PuSize iconSize = new PuSize(60, 60);
                    iconSize.SetPreviewSize(shapeIcon.Width, shapeIcon.Height);
                    shapeIcon.Width = iconSize.Width * libraryExtension.InsertFactor;
                    shapeIcon.Height = iconSize.Height * libraryExtension.InsertFactor;
                }
                shapeIcon.Copy();
                ComHelpers.ReleaseComObject(shapeIcon);
                if (libraryExtension.CanRecolorIcons)
                {
                    InsertAsDestinationTheme();
                }
                else
                {
                    InsertWithSourceFormatting();
                }
                LogHelper.Information("Inserting shape icon " + puImage.FileNameWithoutExtension);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
            finally
            {
                presentation?.Close();
                if (pptApp != null && pptApp.PresentationsCount == 0)
                {
                    pptApp.Quit();
                }
            }
        }

        private static Microsoft.Office.Interop.PowerPoint.Shape GetDesignIconShape(IPresentationPpt presentation, string shapeName)
        {
            foreach (Microsoft.Office.Interop.PowerPoint.Slide slide in presentation.Slides)
            {
                foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in slide.Shapes)
                {
                    if (shape.Name == shapeName) return shape;
                }
            }
            return null;
        }

        public abstract List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat();
        public abstract List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat();

        /// <summary>
        /// PowerPoint's insert-picture-from-file command (the id Excel's inserter names for the same command).
        /// </summary>
        public const string PICTURE_INSERT_FROM_FILE_POWER_POINT = "PictureInsertFromFile";
    }
}
