/*
 * Inserts library content into the active PowerPoint presentation: maps, charts, template slides,
 * design icons and pictures, all through the host's COM object model and the add-in's slide
 * helpers. Maps and charts share one path. It unpacks an embedded .pptx to a temp file, opens it,
 * copies the wanted shape, hands the clipboard to InsertBasedOnClipboard, and then aspect-locks
 * and centres the first selected shape. A map is then stacked under a title box and grouped with
 * it. Template slides come straight from a file through InsertFromFile and are then adjusted for
 * theme, layout, language and notes, while pictures and most icon kinds go through
 * SlideHelper.InsertImage.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Views.Library;
using SydaRel.Model.Actions;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Languages;
using SydaRel.Model.Library;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Library.Templates;
using SydaRel.Views.Library.Tombstones;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using Application = System.Windows.Forms.Application;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using ShapeRange = Microsoft.Office.Interop.PowerPoint.ShapeRange;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library {
    internal partial class PuPptInserter : OfficeInserter, IPptInserter {
        /// <summary>
        /// Resolves every service once from the provider; the single InsertMyTemplates instance
        /// built here is shared by SaveSlidesInMyTemplates and the templates view, so both work on
        /// the same object.
        /// </summary>
        public PuPptInserter( IPuServiceProvider serviceProvider ) {
            _serviceProviderPpt = serviceProvider;
            _insertMyTemplates = new InsertMyTemplates( _serviceProviderPpt );
            _messenger = serviceProvider.GetService<IMessenger>();
            _userSettingsManagerPpt = _serviceProviderPpt.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = _serviceProviderPpt.GetService<IPptLanguageService>();
            _undoService = _serviceProviderPpt.GetService<IOfficeUndoService>();
        }

        /// <summary>
        /// Host flags for the shared inserter base: this inserter reports PowerPoint only and opens
        /// on the templates library by default.
        /// </summary>
        public override bool IsWord => false;
        public override bool IsExcel => false;
        public override bool IsPowerPoint => true;
        public override LibraryType DefaultLibrary => LibraryType.TEMPLATES;

        public override bool CanInsertExcelTemplates => false;
        public override bool CanInsertWordTemplates => false;
        public override bool CanInsertTemplates => true;
        public override bool CanInsertCharts => true;
        /// <summary>
        /// Evaluated on every read, so tombstone insertion becomes available or unavailable as soon
        /// as the server's shared tombstone libraries change.
        /// </summary>
        public override bool CanInsertTombstones => ServerManager.Instance.HasSharedTombstonesLibraries;

        public override void OpenLibraryPane( LibraryType libraryType ) {
            ActionsPpt.ToggleLibraryPane( true, libraryType, _serviceProviderPpt );
        }

        /// <summary>
        /// InsertExtensionPuDesignIcon refuses to insert when this returns false.
        /// </summary>
        public override bool TrySaveOfficeFile() {
            return PresentationHelper.TrySavePresentation();
        }

        /// <summary>
        /// Passes straight to the shared InsertMyTemplates instance, the same one handed to the
        /// templates view below.
        /// </summary>
        public SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates( IPresentationPpt sourcePresentation, SlideRange slideRange ) {
            return _insertMyTemplates.SaveSlidesInMyTemplates( sourcePresentation, slideRange );
        }

        /// <summary>
        /// Each read of these properties builds a new view instance; the templates view receives
        /// the shared InsertMyTemplates object.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl => new InsertTemplatesView( _serviceProviderPpt, _insertMyTemplates, _messenger );

        public override LibraryUserControl TombstonesLibraryUserControl => new InsertTombstonesView( _userSettingsManagerPpt, _messenger );

        /// <summary>
        /// Runs PowerPoint's own insert-picture-from-file command; any exception is logged and
        /// swallowed, and usage is recorded only when the command call does not throw.
        /// </summary>
        public override void InsertPictureFromComputer() {
            try {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso( PICTURE_INSERT_FROM_FILE_POWER_POINT );

                FeatureUsageHelper.Update( "PPT.LIBRARY.LOCAL_PICTURES.INSERT" );
            } catch ( Exception ex ) {
                LogHelper.Error( ex );
            }
        }

        /// <summary>
        /// Same pattern as the local picture command but with the built-in clip art dialog;
        /// failures are logged, not rethrown.
        /// </summary>
        public override void InsertPictureFromBing() {
            try {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso( "ClipArtInsertDialog" );

                FeatureUsageHelper.Update( "PPT.LIBRARY.BING_PICTURES.INSERT" );
            } catch ( Exception ex ) {
                LogHelper.Error( ex );
            }
        }

        /// <summary>
        /// Returns false if the paste fails or if SlideHelper.HasOneGroupShape does not yield a
        /// single group shape; only after both pass does it add the title, open map design editing
        /// and show the hint notification.
        /// </summary>
        public override bool InsertMap( PuLibraryItemResource puImage, Assembly assembly ) {
            if ( !InsertShape( puImage, assembly ) ) {
                return false;
            }
            if ( !SlideHelper.HasOneGroupShape( out Shape mapShape ) ) {
                return false;
            }

            CreateMapTitleShape( mapShape, puImage.Description );

            ActionsPpt.EditMapDesign( _serviceProviderPpt );
            NotificationManager.AddNotification( new LeftPositionNotification(
                string.Format( Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description ),
                Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT,
                NotificationType.Action,
                defaultDisplayDurationInSeconds: 7 ) );
            // Only reached on success; both early returns above skip this temp clean-up and the
            // usage update.
            ApplicationPaths.CleanTempFolder();

            FeatureUsageHelper.Update( "PPT.LIBRARY.MAPS.INSERT" );

            return true;
        }

        /// <summary>
        /// Lays out the final map group: a 50-point-high title box with no fill or outline goes at
        /// the map's old top-left, and the map moves down by the same 50 points. Example: a map at
        /// Left 100, Top 80 ends up at Top 130, with the title spanning 80 to 130. Title, map and a
        /// storage shape are then selected together and grouped.
        /// </summary>
        private static void CreateMapTitleShape( Shape mapShape, string mapDescription ) {
            var left = mapShape.Left;
            var top = mapShape.Top;

            var shapeTitle = SlideHelper.AddShape( MsoAutoShapeType.msoShapeRectangle, left, top, mapShape.Width, 50 );
            shapeTitle.RemoveShapeEffects();
            shapeTitle.Fill.Visible = MsoTriState.msoFalse;
            shapeTitle.Line.Visible = MsoTriState.msoFalse;
            shapeTitle.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;

            shapeTitle.TextFrame2.TextRange.Font.Size = 15;
            shapeTitle.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;

            shapeTitle.TextFrame2.TextRange.Characters().Text = mapDescription;

            shapeTitle.TextFrame.TextRange.Font.Color.SetColor( ColorHelper.BlackColor );
            shapeTitle.Name = "POWER_USER_DATA_MAP_TITLE";

            // Only Top actually changes; moving the map down by the title height keeps the two
            // from overlapping.
            mapShape.Left = left;
            mapShape.Top = top + 50;

            // Selection order matters. Select(true) replaces the selection with the title, then
            // the storage shape and the map are added with Select(false), so the range grouped
            // below holds exactly those three shapes.
            shapeTitle.Select( true );

            CreateStorageShape( mapShape );

            mapShape.Select( false );

            // Groups whatever is currently selected in the active window, which is why the three
            // Select calls above must run first.
            var mapWithTitleShape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            mapWithTitleShape.Name = "POWER_USER_DATA_MAP";
            mapWithTitleShape.Select( true );

            // The serialized MapsGroup tag, with the range name, the current version and a grey
            // gradient turned on, is stored in the group's AlternativeText, so these settings
            // travel with the shape itself.
            var tag = new MapsGroup( PuMapHelper.GetRangeName(), VersionManager.CurrentVersion ) {
                GradientColor = "#D9D9D9",
                IsGradientColor = true
            };
            mapWithTitleShape.AlternativeText = tag.Serialize();

            // Keeps title and map proportional when the whole group is resized.
            mapWithTitleShape.LockAspectRatio = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Adds a zero-size rectangle at the map's top-left under a fixed name and adds it to the
        /// current selection without replacing it, so it ends up inside the group.
        /// </summary>
        private static void CreateStorageShape( Shape map ) {
            var shape = SlideHelper.AddShape( MsoAutoShapeType.msoShapeRectangle, map.Left, map.Top, 0, 0 );
            shape.Name = "POWER_USER_DATA_MAP_STORAGE";
            shape.Select( false );
        }

        /// <summary>
        /// Same paste path as maps but with no post-processing; temp clean-up and usage tracking
        /// run only when InsertShape succeeds.
        /// </summary>
        public override bool InsertChart( PuLibraryItemResource puImage, Assembly assembly ) {
            if ( !InsertShape( puImage, assembly ) ) {
                return false;
            }

            ApplicationPaths.CleanTempFolder();

            FeatureUsageHelper.Update( "PPT.LIBRARY.CHARTS.INSERT" );

            return true;
        }

        /// <summary>
        /// Builds the manifest resource name from namespace, content folder and file name plus
        /// .pptx. Example: namespace A.B, folder Charts. and file Pie give A.B.Charts.Pie.pptx. It
        /// then unpacks that resource, opens it, and copies the shape GetShape finds under the
        /// item's file name.
        /// </summary>
        private bool InsertShape( PuLibraryItemResource puImage, Assembly assembly ) {
            // Clearing the selection first means whatever is selected after the paste comes from
            // the paste, which the code below depends on.
            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();

            var embeddedFilePath = $"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}{puImage.FileNameWithoutExtension}.pptx";
            var embeddedFilePathTemp = EmbeddedResourceHelper.UnStreamFile( assembly, embeddedFilePath );

            IPresentationPpt presentation = null;

            try {
                presentation = PresentationHelper.Open( embeddedFilePathTemp );
                var shape = GetShape( presentation, puImage.FileNameWithoutExtension );
                // A missing shape shows a warning and returns false; the finally block still
                // closes the opened presentation.
                if ( shape == null ) {
                    NotificationManager.AddNotification( new Notification(
                        Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION,
                        Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION,
                        NotificationType.Warning,
                        defaultDisplayDurationInSeconds: 7 ) );
                    return false;
                }

                // Copy and paste happen while the source presentation is still open, before the
                // finally block closes it.
                shape.Copy();
                InsertBasedOnClipboard();
            } finally {
                presentation?.Close();
            }

            // Pumps pending Windows messages so the window selection reflects the paste before it
            // is read.
            Application.DoEvents();

            // Only the first selected shape is aspect-locked (unless locked), selected alone and
            // centred; an empty selection still returns true.
            var shapesInserted = SlideHelper.GetSelectedShapes( _undoService );
            if ( shapesInserted.Count > 0 ) {
                var shapeInserted = shapesInserted[ 0 ];
                if ( !shapeInserted.IsLocked() ) {
                    shapeInserted.LockAspectRatio = MsoTriState.msoTrue;
                }

                shapeInserted.Select( true );

                ShapeHelper.CenterSelectedShape();
            }

            return true;
        }

        /// <summary>
        /// A disabled or hidden PasteDestinationTheme command is only logged, and the paste is
        /// still attempted. Office versions below 2010 fall back to the plain Paste command.
        /// </summary>
        protected override void InsertAsDestinationTheme() {
            if ( !ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso( "PasteDestinationTheme" ) ) {
                LogHelper.Warning( "PasteDestinationTheme mso is not enabled" );
            }
            if ( !ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso( "PasteDestinationTheme" ) ) {
                LogHelper.Warning( "PasteDestinationTheme mso is not visible" );
            }

            LogHelper.Information( "Inserting as destination theme" );

            if ( ( int ) OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ( int ) ApplicationVersion.Office2010 ) {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso( "PasteDestinationTheme" );
            } else {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso( "Paste" );
            }
        }

        /// <summary>
        /// If source-formatting paste is disabled or hidden, it falls back to
        /// InsertAsDestinationTheme, so content is still pasted, only with the destination theme.
        /// </summary>
        protected override void InsertWithSourceFormatting() {
            if ( !ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso( "PasteSourceFormatting" ) ) {
                LogHelper.Warning( "PasteSourceFormatting mso is not enabled" );

                InsertAsDestinationTheme();
                return;
            }
            if ( !ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso( "PasteSourceFormatting" ) ) {
                LogHelper.Warning( "PasteSourceFormatting mso is not visible" );

                InsertAsDestinationTheme();
                return;
            }

            LogHelper.Information( "Inserting with source formatting" );

            if ( ( int ) OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ( int ) ApplicationVersion.Office2010 ) {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso( "PasteSourceFormatting" );
            } else {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso( "Paste" );
            }
        }

        /// <summary>
        /// Inserts a single slide from templateFilePath, using slideIndexToInsert as both the start
        /// and the end of the range, after the last selected slide. The active slide's language is
        /// read before insertion so the new slide can take the language of the slide the user was
        /// on.
        /// </summary>
        public void InsertTemplate( string templateFilePath,
                                    string pptLibraryFilePath,
                                    int slideIndexToInsert,
                                    bool isPowerUserExtension,
                                    string templateId ) {
            var selectedSlideIndex = ConstantsPpt.Instance.Application.ActiveWindow.Selection.GetLastSlideIndex( SlideHelper.ActiveSlideIndex );
            var presentation = ConstantsPpt.Instance.Application.ActivePresentation;

            // Getting the language of the current selected slide
            var currentSlideLanguage = _pptLanguageService.GetLanguage( ConstantsPpt.Instance.ActiveSlide );

            // InsertFromFile returns the number of slides inserted; zero is treated as failure and
            // surfaced to the caller as an exception.
            var result = presentation.Slides.InsertFromFile( templateFilePath, selectedSlideIndex, slideIndexToInsert, slideIndexToInsert );
            if ( result == 0 ) {
                // Sometimes when we paste a slide, the Insert from file function creates the slide but does not copy its content
                throw new Exception( Translations.FAILED_TO_INSERT_THE_SELECTED_TEMPLATE_SLIDE_IN_THE_CURRENT_PRESENTATION_FOR_AN_UNKNOWN_REASON );
            }

            // Slides are inserted after the given index and are 1-based, so with the selection
            // ending on slide 3 the new slide is slide 4.
            var insertedSlide = presentation.Slides[ selectedSlideIndex + 1 ];

            SlideInsertionHelper.SetTemplateThemeIfNeeded( _serviceProviderPpt.GetService<IUserSettingsManagerPu>(),
                                                           presentation,
                                                           insertedSlide,
                                                           pptLibraryFilePath,
                                                           templateId );
            SlideInsertionHelper.SetTemplateCustomLayoutIfNeeded( insertedSlide, isPowerUserExtension );
            SlideInsertionHelper.SetSlideLanguage( insertedSlide, currentSlideLanguage, _pptLanguageService );
            SlideInsertionHelper.SetCommercialSlideNotesOnTemplateIfNeeded( insertedSlide, isPowerUserExtension, _userSettingsManagerPpt );

            // Selecting the inserted slide makes it the current slide once all the adjustments
            // above are done.
            insertedSlide.Select();
        }

        /// <summary>
        /// Requires a successful save first. The resource name uses the item's default vertical
        /// category, with spaces turned into underscores, instead of its file name, so every icon
        /// in a category comes from one .pptx. Example: category Business People gives
        /// ...Business_People.pptx.
        /// </summary>
        public override bool InsertExtensionPuDesignIcon( PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension ) {
            if ( !TrySaveOfficeFile() ) {
                LogHelper.Information( $"The presentation was not saved. We could not insert the shape icon '{puImage.FileNameWithoutExtension}'." );
                return false;
            }

            var embeddedFilePath = $"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}{puImage.DefaultVerticalCategory.Name.Replace( " ", "_" )}.pptx";
            var selectedSlideIndex = SlideHelper.ActiveSlideIndex;
            var selectedSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ selectedSlideIndex ];

            // A null range covers every failure in TryInsertIcons, whether the deck did not open,
            // the icon was missing or an exception was thrown; all of them show the same warning.
            var shapeRange = TryInsertIcons( puImage, embeddedFilePath, libraryExtension, selectedSlide );
            if ( shapeRange == null ) {
                NotificationManager.AddNotification( new Notification(
                    string.Format( Translations.NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, puImage.FileNameWithoutExtension ),
                    Translations.NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                    NotificationType.Warning,
                    defaultDisplayDurationInSeconds: 7 ) );
                return false;
            }

            // Aspect lock and selection are applied to the pasted range only, after a successful
            // insert.
            shapeRange.LockAspectRatio = MsoTriState.msoTrue;
            shapeRange.Select( true );

            LogHelper.Information( $"Inserting shape icon {puImage.FileNameWithoutExtension}" );

            FeatureUsageHelper.Update( "PPT.LIBRARY.ICONS.EXTENSION.INSERT" );

            return true;
        }

        /// <summary>
        /// Opens the unpacked icon deck, finds the icon, may recolour it, pastes it onto userSlide
        /// and places it at the left edge, centred vertically. Example: a slide 540 high and an
        /// icon 100 high give Top = 220.
        /// </summary>
        private ShapeRange TryInsertIcons( PuLibraryItemResource puImage, string embeddedFilePath, IPuLibraryExtension libraryExtension, Slide userSlide ) {
            // Read from the user's presentation before the icon deck is opened and becomes active.
            var heightSlideUser = ConstantsPpt.Instance.ActivePresentation.SlideHeight;
            var embeddedFilePathTemp = EmbeddedResourceHelper.UnStreamFile( libraryExtension.GetAssembly(), embeddedFilePath );

            var presentation = PresentationHelper.Open( embeddedFilePathTemp, false );
            if ( presentation == null ) {
                return null;
            }

            try {
                var shape = GetShapeIcon( presentation, puImage );
                if ( shape == null ) {
                    LogHelper.Warning( $"The shape icon {puImage.Description} was not found." );
                    return null;
                }

                // Any recolouring is applied to the source shape before the copy, so the pasted
                // copy carries it while the user's slide is touched only by the paste.
                RecolorIconIfNeeded( puImage, libraryExtension.CanRecolorIcons, shape );

                var newShape = CopyAndPasteShape( shape, userSlide );
                newShape.Left = 0;
                newShape.Top = ( heightSlideUser - newShape.Height ) / 2;

                // Resizing runs after positioning, so the vertical centring uses the pasted size,
                // not the resized one.
                if ( libraryExtension.CanResizeIcon ) {
                    SlideHelper.ResizeIconShape( newShape, libraryExtension.InsertFactor );
                }

                // Forces the pasted range to be visible whatever the source shape's Visible state
                // was.
                newShape.Visible = MsoTriState.msoTrue;

                return newShape;
            } catch ( Exception e ) {
                LogHelper.Error( e );
            } finally {
                presentation.Close();
            }

            return null;
        }

        /// <summary>
        /// Retries the copy and paste once on COMException, pumping messages in between; a second
        /// COMException propagates to the caller, which TryInsertIcons catches and logs.
        /// </summary>
        private static ShapeRange CopyAndPasteShape( Shape shapeToCopy, Slide destination ) {
            shapeToCopy.Copy();

            try {
                return destination.Shapes.Paste();
            } catch ( COMException ) {
                // When the OLE format is not recognized, it throws a COMException even if it is successful, so just retry again only in this case
                shapeToCopy.Copy();
                Application.DoEvents();
                return destination.Shapes.Paste();
            }
        }

        /// <summary>
        /// The stock-photo inserts differ only in the format given to SlideHelper.InsertImage and
        /// in the usage key; each returns true without checking the outcome.
        /// </summary>
        public override bool InsertPexelsImage( PuLibraryItemResource puImage, PexelPhotoFormat format ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, format );

            FeatureUsageHelper.Update( "PPT.LIBRARY.PEXELS_IMAGES.INSERT" );
            return true;
        }

        public override bool InsertUnsplashImage( PuLibraryItemResource puImage, PuUnsplashPhotoFormat format ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, format );

            FeatureUsageHelper.Update( "PPT.LIBRARY.UNSPLASH_IMAGES.INSERT" );
            return true;
        }

        public override bool InsertFreepikImage( PuLibraryItemResource puImage ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage );

            FeatureUsageHelper.Update( "PPT.LIBRARY.FREEPIK_IMAGES.INSERT" );
            return true;
        }

        /// <summary>
        /// The boolean pair passed to InsertImage is false/false for pictures and true plus
        /// canRecolorIcons for icons; insertFactor is passed through unchanged.
        /// </summary>
        public override bool InsertPicture( PuLibraryItemResource puImage, float insertFactor ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, false, false, insertFactor );

            FeatureUsageHelper.Update( "PPT.LIBRARY.EXTENSION_PICTURES.INSERT" );
            return true;
        }

        /// <summary>
        /// The icon and logo variants make the same InsertImage call and differ only in the usage
        /// key recorded.
        /// </summary>
        public override bool InsertExtensionIcon( PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true, canRecolorIcons, insertFactor );

            FeatureUsageHelper.Update( "PPT.LIBRARY.ICONS.EXTENSION.INSERT" );
            return true;
        }

        public override bool InsertLocalSharedFolderIcon( PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true, canRecolorIcons, insertFactor );

            FeatureUsageHelper.Update( "PPT.LIBRARY.ICONS.SHARED_FOLDER.INSERT" );
            return true;
        }

        public override bool InsertLocalConfiguredIcon( PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true, canRecolorIcons, insertFactor );

            FeatureUsageHelper.Update( "PPT.LIBRARY.ICONS.CONFIGURED.INSERT" );
            return true;
        }

        public override bool InsertLogoDevLogo( PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true, canRecolorIcons, insertFactor );

            FeatureUsageHelper.Update( "PPT.LIBRARY.LOGO_DEV_LOGOS.INSERT" );
            return true;
        }

        public override bool InsertLocalPicture( PuLibraryItemResource puImage, float insertFactor ) {
            SlideHelper.InsertImage( ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, false, false, insertFactor );

            FeatureUsageHelper.Update( "PPT.LIBRARY.LOCAL_PICTURES.INSERT" );
            return true;
        }

        /// <summary>
        /// Only the Slide format is offered for Pexels pictures; a new single-entry list is built
        /// on each call.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat() {
            return new List<PexelsPhotoFormatCategory> {
                new PexelsPhotoFormatCategory( PexelPhotoFormat.Slide ),
            };
        }

        /// <summary>
        /// As with Pexels, only the Slide format is offered for Unsplash pictures, in a fresh list
        /// each call.
        /// </summary>
        public override List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat() {
            return new List<UnsplashPhotoFormatCategory> {
                new UnsplashPhotoFormatCategory( PuUnsplashPhotoFormat.Slide ),
            };
        }
    }
}
