/*
 * Implements the PowerPoint side of library insertion as a lazily created singleton. Maps, special
 * charts and design icons come from embedded PowerPoint files: each file is unpacked and opened, a
 * shape is found and copied from it, and the shape is pasted onto the user's slide. A map is also
 * given a title box and an empty storage shape, and the three are grouped with serialized settings
 * attached. Picture insertion is handed to PowerPoint's built-in commands, and Pexels images and
 * icons are handed to SlideManager.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Ppt;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.Views.Library;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.Views.Library;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using PuCommon.Model;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library
{
    /// <summary>
    /// Reports PowerPoint-only capabilities, so Word and Excel template insertion are switched off
    /// and templates and special charts are switched on.
    /// </summary>
    internal class PuPptInserter : OfficeInserter
    {
        #region singleton
        /// <summary>
        /// Shared monitor for the singleton check in Instance; being static and readonly, every
        /// caller locks the same object.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Private so that Instance is the only way to get an object; the templates library is
        /// selected from the start.
        /// </summary>
        private PuPptInserter()
        {
            CurrentLibrary = LibraryType.Templates;
        }

        public static OfficeInserter Instance
        {
            get
            {
                // The first null check avoids taking the lock once the instance exists; the
                // second, inside the lock, stops two threads that both passed the first check from
                // each building an instance.
                if( _instance == null )
                {
                    lock( Lock )
                    {
                        if( _instance == null )
                            _instance = new PuPptInserter();
                    }
                }
                return _instance;
            }
        }

        #endregion

        public override bool IsWord
        {
            get { return false; }
        }

        public override bool IsExcel
        {
            get { return false; }
        }

        public override bool IsPowerPoint
        {
            get { return true; }
        }

        public override string MapsTitle
        {
            get { return "Maps"; }
        }

        public override bool CanInsertExcelTemplates
        {
            get { return false; }
        }

        public override bool CanInsertWordTemplates
        {
            get { return false; }
        }

        public override bool CanInsertTemplates
        {
            get { return true; }
        }

        public override bool CanInsertSpecialCharts
        {
            get { return true; }
        }

        public override void OpenLibraryPane( LibraryType libraryType )
        {
            ActionsPpt.ToggleLibraryPane( true, libraryType );
        }

        public override bool TrySaveOfficeFile()
        {
            return PresentationManager.Instance.TrySavePresentation();
        }

        /// <summary>
        /// Builds a new view on every read, so callers should keep the result rather than read the
        /// property again.
        /// </summary>
        public override LibraryUserControl LibraryUserControl
        {
            get { return new InsertTemplatesView(); }
        }

        /// <summary>
        /// Runs PowerPoint's own insert-picture command; any exception is logged and swallowed, so
        /// the caller gets no sign of failure.
        /// </summary>
        public override void InsertPictureFromComputer()
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso( PICTURE_INSERT_FROM_FILE_POWER_POINT );
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override void InsertPictureFromBing()
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso( "ClipArtInsertDialog" );
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Steps after a successful paste: the map must be the single selected group shape, then it
        /// gets a title, the design editor is opened, the user is told how to customize it, and the
        /// application is told the temp folder has been used.
        /// </summary>
        public override void InsertMap( string resourceFilePath, string mapName, string mapDescription )
        {
            if( InsertShape( resourceFilePath, mapName ) )
            {
                Shape mapShape;
                // Stops quietly if the selection is not one group shape, so no title, notification
                // or temp-folder callback happens.
                if( !SlideManager.Instance.HasOneGroupShape( out mapShape ) )
                    return;

                CreateMapTitleShape( mapShape, mapDescription );

                DataMapHelper.Instance.EditMapDesign();

                NotificationManager.AddNotification( new LeftPositionNotification( string.Format( "The map '{0}' has been inserted. Right click it and select 'Edit Map Design' to customize it.", mapName ), "Map insertion", NotificationType.Information, 7 ) );

                ( ( IPuApplication )OfficeGlobals.Instance.PuOfficeApplication ).AfterTempFolderUsed();
            }
        }

        /// <summary>
        /// Puts a title strip of TITLE_OFFSET height above the map and shifts the map down by the
        /// same amount. For a map at left 100, top 80, width 400, the title fills 100,80 at 400 by
        /// 50, and the map moves to top 130.
        /// </summary>
        private static void CreateMapTitleShape( Shape mapShape, string mapDescription )
        {
            const float TITLE_OFFSET = 50;

            var left = mapShape.Left;
            var top = mapShape.Top;

            var title = SlideManager.Instance.AddShape( MsoAutoShapeType.msoShapeRectangle, left, top, mapShape.Width, TITLE_OFFSET );
            title.RemoveShapeEffects( true );

            title.Fill.Visible = MsoTriState.msoFalse;
            title.Line.Visible = MsoTriState.msoFalse;

            title.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
            title.TextFrame2.TextRange.Font.Size = 15f;
            title.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
            title.TextFrame2.TextRange[ -1, -1 ].Text = mapDescription;

            title.TextFrame.TextRange.Font.Color.RGB = new PuColor( "#000000" ).Rgb;
            title.Name = "POWER_USER_DATA_MAP_TITLE";

            //restore
            mapShape.Left = left;
            // The map keeps its left edge and moves down exactly one title height, so the title
            // and the map do not overlap.
            mapShape.Top = top + TITLE_OFFSET;

            // Select(true) replaces the current selection with the title. The storage shape and
            // then the map are added with Select(false), so the grouping below takes in all three.
            title.Select( true );

            CreateStorageShape( mapShape );

            mapShape.Select( false );

            // Groups whatever the active window has selected, which depends on the selection order
            // built above.
            var consolidatedShape = ( Shape )ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            consolidatedShape.Name = "POWER_USER_DATA_MAP";
            consolidatedShape.Select( true );

            // The range name, gradient colour and gradient flag are serialized into the group's
            // alternative text, which keeps the map's settings with the shape.
            var mapsGroup = new MapsGroup( global::ZaltaVan.Model.Maps.PuDataMapHelper.GetRangeName() )
                {
                    GradientColor = "#d9d9d9",
                    IsGrandientColor = true,
                };

            consolidatedShape.AlternativeText = mapsGroup.Serialize();

            consolidatedShape.LockAspectRatio = MsoTriState.msoTrue;
        }

        /// <summary>
        /// A zero-size rectangle at the map's top-left corner, named so it can be told apart, and
        /// added to the current selection for the later group.
        /// </summary>
        private static void CreateStorageShape( Shape mapShape )
        {
            var shape = SlideManager.Instance.AddShape( MsoAutoShapeType.msoShapeRectangle, mapShape.Left, mapShape.Top, 0, 0 );
            shape.Name = "POWER_USER_DATA_MAP_STORAGE";
            shape.Select( false );
        }

        public override void InsertSpecialChart( string resourceFilePath, string shapeName )
        {
            if( InsertShape( resourceFilePath, shapeName ) )
            {
                ( ( IPuApplication )OfficeGlobals.Instance.PuOfficeApplication ).AfterTempFolderUsed();
            }
        }

        /// <summary>
        /// Returns false, with a warning, when the named shape is not in the unpacked file.
        /// Otherwise the shape is pasted onto the active slide, centered, left selected, and the
        /// source presentation is closed.
        /// </summary>
        private bool InsertShape( string resourceFilePath, string shapeName )
        {
            var filePath = EmbeddedResource.Instance.UnStreamPowerPointFile(resourceFilePath);
            var presentation = PresentationManager.Instance.Open( filePath, false, false, false );
            // Saves the opened file back to its own path in the default format before the shape is
            // looked up.
            presentation.SaveAs( filePath, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTriStateMixed );

            var shape = GetImageToInsert( presentation, shapeName );

            if( shape == null )
            {
                NotificationManager.AddNotification( new Notification( "Couldn't find the chosen element for insertion", "Insertion failed", NotificationType.Warning, 7 ) );
                return false;
            }

            shape.Copy();

            var copyShapes = ConstantsPpt.Instance.ActiveSlide.Shapes.Paste();

            // COM collections count from 1, so this is the first pasted shape.
            Shape copyShape = copyShapes[1];

            // Aspect lock is set only when the shape is not locked.
            if( !copyShape.IsLocked() )
                copyShape.LockAspectRatio = MsoTriState.msoTrue;
            copyShape.Select( true );

            ShapeManager.Instance.CenterSelectedShape();

            PresentationManager.Instance.Close( presentation );
            return true;
        }

        /// <summary>
        /// Needs the presentation to be saved first; if saving fails, the attempt is logged and
        /// nothing is inserted. The presentation is then found again by its full file name, and the
        /// icon goes onto the slide at the active index.
        /// </summary>
        public override bool InsertPuDesignIcon( PuLibraryItemResource puImage, ShapeIconType shapeIconType )
        {
            if( !TrySaveOfficeFile() )
            {
                LogHelper.Information( string.Format( "The presentation was not saved. We could not insert the shape icon '{0}'.", puImage.FileNameWithoutExtension ) );
                return false;
            }

            var embeddedFilePath = GetShapeIconPowerPointFile( puImage, shapeIconType );

            var pptFile = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
            var presentation = SydaRel.Model.Managers.PresentationManager.Instance.GetPresentation( pptFile );

            if( presentation == null )
            {
                NotificationManager.AddNotification( new Notification( "Insertion failed", string.Format( "The selected icon could not be inserted into presentation {0}.", pptFile ), NotificationType.Warning, 7 ) );
                return false;
            }

            var userSlide = presentation.Slides[ SlideManager.Instance.ActiveSlideIndex ];
            var shapeRange = TryInsertIcons( puImage, embeddedFilePath, userSlide );

            if( shapeRange == null )
                return false;

            //Select the pasted shapes.
            shapeRange.Select(true);

            LogHelper.Information( string.Format( "Inserting shape icon {0}", puImage.FileNameWithoutExtension ) );

            return true;
        }

        /// <summary>
        /// The outer catch covers a failure to open the icon file and shows an error notification.
        /// The inner catch covers lookup, copy and paste and shows a warning naming the icon. In
        /// every failure case the result is null, and the finally block closes the icon file,
        /// passing false to Close.
        /// </summary>
        private ShapeRange TryInsertIcons( PuLibraryItemResource puImage, string embeddedFilePath, Slide userSlide )
        {
            var icons = EmbeddedResource.Instance.UnStreamPowerPointFile(embeddedFilePath);

            Presentation iconSlide = null;
            try
            {
                iconSlide = SydaRel.Model.Managers.PresentationManager.Instance.Open( icons, false, false, false );
                try
                {
                    var shapeIcon = GetShapeIcon( iconSlide, puImage );

                    if( shapeIcon == null )
                    {
                        LogHelper.Warning( string.Format( "The shape icon {0} was not found.", puImage.Description ) );
                        return null;
                    }

                    shapeIcon.Copy();

                    var pastedShape =  userSlide.Shapes.Paste();

                    // The pasted icon is placed at the slide's top-left corner and made visible,
                    // whatever position it had in the source file.
                    pastedShape.Left = 0;
                    pastedShape.Top = 0;
                    pastedShape.Visible = MsoTriState.msoTrue;

                    return pastedShape;
                }
                catch( Exception ex )
                {
                    LogHelper.Error(ex);
                    NotificationManager.AddNotification( new Notification( string.Format( "An error occured while trying to insert the {0} icon.", puImage.Description ), "An icon insertion failed", NotificationType.Warning, 7 ) );
                }
            }
            catch( Exception ex )
            {
                NotificationManager.AddErrorNotification( ex, true );
            }
            finally
            {
                SydaRel.Model.Managers.PresentationManager.Instance.Close( iconSlide, false );
            }
            return null;
        }


        /// <summary>
        /// Reports success without checking the outcome of the SlideManager call.
        /// </summary>
        public override bool InsertPexelsImage( string puImagePath, PexelPhotoFormat format )
        {
            SlideManager.Instance.InsertImage(puImagePath, format);
            return true;
        }

        public override bool InsertIcon(string puImagePath)
        {
            SlideManager.Instance.InsertImage(puImagePath, true);
            return true;
        }

        /// <summary>
        /// PowerPoint offers one extra Pexels format here: the 32x32 icon size.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            var res = new List<PexelsPhotoFormatCategory>
                {
                    new PexelsPhotoFormatCategory( PexelPhotoFormat.Icon32x32 )
                };

            return res;
        }
    }
}
