/*
 * Runs the clean-up action chosen by a CleaningPresentationType against PowerPoint's active
 * presentation, which it reaches through ConstantsPpt.Instance.Application. CleanPresentation
 * fills in an open slide range and dispatches to one static routine per type. Most routines walk
 * the slides and build one PuElementUpdater per slide, then total the changes with
 * AllSlideCheckerHelper.GetElementsChanged and post a success or info notification. Where a
 * routine has a per-slide try, a failing slide is warned about and logged, and the remaining
 * slides are still processed. Routines that delete items walk the collection from its end, so the
 * COM indexes of items not yet visited stay valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Views.Clean;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using Shapes = Microsoft.Office.Interop.PowerPoint.Shapes;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Managers
{
    internal class PresentationCleaner
    {
        /// <summary>
        /// Lock guards the first creation of _instance. Because _instance is volatile, a thread
        /// reading it without the lock sees a fully built instance.
        /// </summary>
        private static readonly object Lock = new object();
        private static volatile PresentationCleaner _instance;

        /// <summary>
        /// Private, so Instance is the only way to obtain an object of this class.
        /// </summary>
        private PresentationCleaner()
        {
        }

        public static PresentationCleaner Instance
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once an instance exists.
                // The inner check stops two threads that both saw null from each creating an
                // instance.
                if ( _instance == null )
                {
                    lock ( Lock )
                    {
                        if ( _instance == null )
                            _instance = new PresentationCleaner();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Shows a newly constructed PresentationCleanerView through DialogHelper on every call.
        /// </summary>
        internal void OpenGlobalCleanView()
        {
            DialogHelper.ShowDialog( new PresentationCleanerView() );
        }

        /// <summary>
        /// When toSelection is false, 0 is an open end: fromSlide 0 becomes 1 and toSlide 0 becomes
        /// the slide count. On a 12-slide deck, the defaults process slides 1 to 12, and fromSlide
        /// 3 with toSlide 0 processes slides 3 to 12. When toSelection is true, both numbers pass
        /// through unchanged. Only RemoveMultipleBlanks and RemoveShapeEffects receive the range;
        /// every other type works on the whole presentation.
        /// </summary>
        internal void CleanPresentation( CleaningPresentationType cleaningPresentationType, int fromSlide = 0, int toSlide = 0, bool toSelection = false )
        {
            if ( !toSelection )
            {
                if ( fromSlide == 0 )
                    fromSlide = 1;
                if ( toSlide == 0 )
                    toSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            }

            switch ( cleaningPresentationType )
            {
                case CleaningPresentationType.RemoveMultipleBlanks:
                    RemoveMultipleBlanks( fromSlide, toSlide );
                    break;

                case CleaningPresentationType.RemoveEmptyPlaceHolder:
                    RemoveEmptyPlaceHolders();
                    break;

                case CleaningPresentationType.RemoveShapeEffects:
                    RemoveShapeEffects( fromSlide, toSlide, toSelection );
                    break;

                case CleaningPresentationType.RemoveAllSlideFooters:
                    RemoveAllSlideFooters();
                    break;

                case CleaningPresentationType.RemoveAllSlideNotes:
                    TryRemoveAllSlideNotes();
                    break;

                case CleaningPresentationType.RemoveAllSlideAnimations:
                    RemoveAllSlideAnimations();
                    break;

                case CleaningPresentationType.RemoveAllSlideTransitions:
                    RemoveAllSlideTransitions();
                    break;

                case CleaningPresentationType.RemoveUnusedLayoutSlides:
                    RemoveUnusedLayoutSlides();
                    break;

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Visits slides fromSlide to toSlide inclusive, using 1-based indexes as Slides does. If a
        /// slide throws, the user gets a warning and the error is logged. That slide's updater is
        /// not added, so its changes are left out of the total.
        /// </summary>
        private static void RemoveMultipleBlanks( int fromSlide, int toSlide )
        {
            var puElementsUpdater = new List<PuElementUpdater>();
            for ( int i = fromSlide; i <= toSlide; i++ )
            {
                try
                {
                    var elementUpdater = new PuElementUpdater( i );
                    Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ i ];
                    RemoveShapesMultipleBlanks( elementUpdater, slide );
                    puElementsUpdater.Add( elementUpdater );
                }
                catch ( Exception ex )
                {
                    AllSlideCheckerHelper.GetWarnNotification( "Remove multiple blanks", i );
                    LogHelper.Error( ex );
                }
            }

            // Each shape contributes at most one change, because TryRemoveMultipleBlanks records
            // once per shape however many spaces it collapsed.
            int removedItems = AllSlideCheckerHelper.GetElementsChanged( puElementsUpdater );

            NotificationManager.AddNotification( removedItems > 0
                ? new Notification( $"{removedItems} multiple blanks were removed.", "Remove multiple blanks", NotificationType.SUCCESS )
                : new Notification( "No multiple blanks were found.", "Remove multiple blanks", NotificationType.INFO ) );
        }

        /// <summary>
        /// Shapes are visited by index from 1 to Count. A group shape is tested for its own text
        /// first, and then each of its members is tested one by one.
        /// </summary>
        private static void RemoveShapesMultipleBlanks( PuElementUpdater puElementUpdater, Slide slide )
        {
            for ( int j = 1; j <= slide.Shapes.Count; j++ )
            {
                Shape shape = slide.Shapes[ j ];
                if ( shape.HasText() )
                {
                    TryRemoveMultipleBlanks( puElementUpdater, shape );
                }
                if ( shape.IsGroup() )
                {
                    for ( int k = 1; k <= shape.GroupItems.Count; k++ )
                    {
                        if ( shape.GroupItems[ k ].HasText() )
                        {
                            TryRemoveMultipleBlanks( puElementUpdater, shape.GroupItems[ k ] );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls Replace repeatedly until no two adjacent spaces remain. A single pass is not
        /// enough: replacing every pair in a run of three spaces still leaves two spaces, so the
        /// method loops until the text check fails.
        /// </summary>
        private static void TryRemoveMultipleBlanks( PuElementUpdater puElementUpdater, Shape shape )
        {
            bool removedItem = false;
            TextRange range = shape.TextFrame.TextRange;
            while ( range.Text.Contains( "  " ) )
            {
                removedItem = true;
                int prevLength = range.Length;
                range.Replace( "  ", " ", 0, MsoTriState.msoFalse, MsoTriState.msoFalse );
                // An unchanged length means the pass replaced nothing, so the method exits at once
                // instead of looping forever on the same text.
                if ( range.Length == prevLength )
                {
                    return;
                }
            }
            // Records one change for the shape, not one per space removed.
            if ( removedItem )
                puElementUpdater.AddElementChanged();
        }

        /// <summary>
        /// Scans every slide in the presentation, whatever range was given to CleanPresentation. A
        /// shape is deleted only if it is a visible placeholder whose contained type is an auto
        /// shape, with a text frame whose text is empty.
        /// </summary>
        private static void RemoveEmptyPlaceHolders()
        {
            var puElementsUpdater = new List<PuElementUpdater>();
            for ( int i = 1; i <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; i++ )
            {
                try
                {
                    var elementUpdater = new PuElementUpdater( i );
                    Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ i ];
                    // Runs backwards so deleting shape j does not shift shapes still to be
                    // visited. With 5 shapes, deleting shape 3 leaves shapes 1 and 2 at the same
                    // indexes for the next passes.
                    for ( int j = slide.Shapes.Count; j >= 1; j-- )
                    {
                        Shape shape = slide.Shapes[ j ];
                        if ( shape.Type == MsoShapeType.msoPlaceholder
                            && shape.PlaceholderFormat.ContainedType == MsoShapeType.msoAutoShape
                            && shape.HasTextFrame() && shape.TextFrame.TextRange.Text.Length == 0 && shape.IsVisible() )
                        {
                            shape.PuDelete();
                            elementUpdater.AddElementChanged();
                        }
                    }
                    puElementsUpdater.Add( elementUpdater );
                }
                catch ( Exception ex )
                {
                    AllSlideCheckerHelper.GetWarnNotification( "Remove empty place holder", i );
                    LogHelper.Error( ex );
                }
            }
            var removedItems = AllSlideCheckerHelper.GetElementsChanged( puElementsUpdater );
            NotificationManager.AddNotification( removedItems > 0
                ? new Notification( $"{removedItems} empty placeholders have been removed.", "Remove placeholders", NotificationType.SUCCESS )
                : new Notification( "No empty placeholders have been found.", "Remove placeholders", NotificationType.INFO ) );
        }

        /// <summary>
        /// With toSelection, the selected shapes are counted as one item under the active slide's
        /// index, and fromSlide and toSlide are ignored. Otherwise each slide in the range is
        /// processed. The outer catch only logs, so a failure outside the per-slide try ends the
        /// method without a notification.
        /// </summary>
        private static void RemoveShapeEffects( int fromSlide, int toSlide, bool toSelection )
        {
            try
            {
                var puElementsUpdater = new List<PuElementUpdater>();
                if ( toSelection )
                {
                    var elementUpdater = new PuElementUpdater( SlideManager.Instance.ActiveSlideIndex );
                    // If there is no shape or text selection, the method returns before any
                    // notification is posted.
                    if ( !SlideManager.Instance.HasShapeOrTextSelection( true ) )
                        return;
                    ShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
                    if ( shapeRange.RemoveShapeEffects() )
                        elementUpdater.AddElementChanged();

                    puElementsUpdater.Add( elementUpdater );
                }
                else
                {
                    for ( int i = fromSlide; i <= toSlide; i++ )
                    {
                        try
                        {
                            var elementUpdater = new PuElementUpdater( i );
                            Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ i ];
                            for ( int j = 1; j <= slide.Shapes.Count; j++ )
                            {
                                Shape shape = slide.Shapes[ j ];
                                // A true result from RemoveShapeEffects counts as one change for
                                // that shape.
                                if ( shape.RemoveShapeEffects() )
                                    elementUpdater.AddElementChanged();
                                if ( !shape.IsGroup() )
                                    continue;
                                // Group members are processed only when they carry text; members
                                // without text are not passed to RemoveShapeEffects.
                                for ( int k = 1; k <= shape.GroupItems.Count; k++ )
                                {
                                    if ( shape.GroupItems[ k ].HasText() )
                                    {
                                        if ( shape.GroupItems[ k ].RemoveShapeEffects() )
                                            elementUpdater.AddElementChanged();
                                    }
                                }
                            }
                            puElementsUpdater.Add( elementUpdater );
                        }
                        catch ( Exception ex )
                        {
                            AllSlideCheckerHelper.GetWarnNotification( "Remove shape effects", i );
                            LogHelper.Error( ex );
                        }
                    }
                }

                int removedItems = AllSlideCheckerHelper.GetElementsChanged( puElementsUpdater );

                NotificationManager.AddNotification( removedItems > 0
                    ? new Notification( $"{removedItems} shape effects have been removed.", "Remove shape effects", NotificationType.SUCCESS )
                    : new Notification( "No shape effects have been found.", "Remove shape effects", NotificationType.INFO ) );
            }
            catch ( Exception ex )
            {
                LogHelper.Error( ex );
            }
        }

        /// <summary>
        /// Clears headers and footers on each slide, then on the title master and handout master
        /// when they exist. On the title master it also hides the slide number, and on the handout
        /// master it hides the date and header. Nothing is counted, and the same success
        /// notification is posted on every run that completes. There is no try here, so an
        /// exception propagates to the caller.
        /// </summary>
        private static void RemoveAllSlideFooters()
        {
            for ( var i = 1; i <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; i++ )
            {
                Slide mySlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ i ];
                mySlide.HeadersFooters.Clear();
            }
            // HasTitleMaster is a tri-state value, so it is compared with msoTrue, while
            // HasHandoutMaster below is a plain bool.
            if ( ConstantsPpt.Instance.Application.ActivePresentation.HasTitleMaster == MsoTriState.msoTrue )
            {
                ConstantsPpt.Instance.Application.ActivePresentation.TitleMaster.HeadersFooters.Clear();
                ConstantsPpt.Instance.Application.ActivePresentation.TitleMaster.HeadersFooters.SlideNumber.Visible = MsoTriState.msoFalse;
            }
            if ( ConstantsPpt.Instance.Application.ActivePresentation.HasHandoutMaster )
            {
                ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.Clear();
                ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.DateAndTime.Visible = MsoTriState.msoFalse;
                ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.Header.Visible = MsoTriState.msoFalse;
            }
            ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.PrintColorType = PpPrintColorType.ppPrintPureBlackAndWhite;
            ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.OutputType = PpPrintOutputType.ppPrintOutputThreeSlideHandouts;
            ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.FrameSlides = MsoTriState.msoTrue;

            NotificationManager.AddNotification( new Notification( $"All slides footers have been removed.{Environment.NewLine}Go to Master View if you want to remove footers from the master.", "Remove footers", NotificationType.SUCCESS ) );
        }

        /// <summary>
        /// Asks for Yes/No confirmation first; any answer other than Yes leaves the notes
        /// untouched.
        /// </summary>
        private static void TryRemoveAllSlideNotes()
        {
            if ( DialogResult.Yes == MessageBox.Show( "Are you sure you want to remove all slide notes? This action cannot be undone.", "Delete all slide notes", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) )
            {
                RemoveAllSlidesNotes();
            }
        }

        /// <summary>
        /// This method is internal and asks for no confirmation, so a caller that invokes it
        /// directly skips the prompt. A slide counts as changed only when
        /// SlideManager.RemoveSlideNotes returns true.
        /// </summary>
        internal static void RemoveAllSlidesNotes()
        {
            var puElementsUpdater = new List<PuElementUpdater>();
            for ( int i = 1; i <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; i++ )
            {
                try
                {
                    var elementUpdater = new PuElementUpdater( i );
                    Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ i ];
                    if ( SlideManager.Instance.RemoveSlideNotes( slide ) )
                        elementUpdater.AddElementChanged();
                    puElementsUpdater.Add( elementUpdater );
                }
                catch ( Exception ex )
                {
                    AllSlideCheckerHelper.GetWarnNotification( "Remove slides notes", i );
                    LogHelper.Error( ex );
                }
            }

            int removedItems = AllSlideCheckerHelper.GetElementsChanged( puElementsUpdater );

            NotificationManager.AddNotification( removedItems > 0
                ? new Notification( $"{removedItems} slide notes have been removed.", "Remove slide notes", NotificationType.SUCCESS )
                : new Notification( "No slide notes have been found.", "Remove slide notes", NotificationType.INFO ) );
        }

        /// <summary>
        /// Deletes every effect in each slide's main sequence and counts one change per effect, so
        /// a slide with 4 effects adds 4 to the total. Effects are deleted from the last index down
        /// so the remaining indexes stay valid.
        /// </summary>
        private static void RemoveAllSlideAnimations()
        {
            var puElementsUpdater = new List<PuElementUpdater>();
            for ( var i = 1; i <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; i++ )
            {
                try
                {
                    var elementUpdater = new PuElementUpdater( i );
                    Slide mySlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ i ];
                    for ( int ctr = mySlide.TimeLine.MainSequence.Count; ctr >= 1; ctr-- )
                    {
                        Effect myEffect = mySlide.TimeLine.MainSequence[ ctr ];
                        myEffect.Delete();
                        elementUpdater.AddElementChanged();
                    }
                    puElementsUpdater.Add( elementUpdater );
                }
                catch ( Exception ex )
                {
                    AllSlideCheckerHelper.GetWarnNotification( "Remove slide animations", i );
                    LogHelper.Error( ex );
                }
            }

            int removedItems = AllSlideCheckerHelper.GetElementsChanged( puElementsUpdater );

            NotificationManager.AddNotification( removedItems > 0
                ? new Notification( $"{removedItems} animations have been removed.", "Remove animations", NotificationType.SUCCESS )
                : new Notification( "No animations have been found.", "Remove animations", NotificationType.INFO ) );
        }

        /// <summary>
        /// Sets the entry effect to none on each slide that SlideManager reports as having a
        /// transition, counting one change per slide. There is no per-slide try here, so an
        /// exception leaves the method before the notification is posted.
        /// </summary>
        private static void RemoveAllSlideTransitions()
        {
            var puElementsUpdater = new List<PuElementUpdater>();
            for ( int i = 1; i <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; i++ )
            {
                var elementUpdater = new PuElementUpdater( i );
                Slide mySlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ i ];
                if ( SlideManager.Instance.HasSlideTransitions( mySlide ) )
                {
                    mySlide.SlideShowTransition.EntryEffect = PpEntryEffect.ppEffectNone;
                    elementUpdater.AddElementChanged();
                }
                puElementsUpdater.Add( elementUpdater );
            }

            int removedItems = AllSlideCheckerHelper.GetElementsChanged( puElementsUpdater );

            NotificationManager.AddNotification( removedItems > 0
                ? new Notification( $"{removedItems} transitions have been removed.", "Remove transitions", NotificationType.SUCCESS )
                : new Notification( "No transitions have been found.", "Remove transitions", NotificationType.INFO ) );
        }

        /// <summary>
        /// Walks designs and their custom layouts from the end and tries to delete every layout. If
        /// a layout's Delete throws, the empty catch skips it and it is not counted, so the layouts
        /// that remain are those whose deletion failed. A master left with no layouts is then
        /// deleted itself.
        /// </summary>
        private static void RemoveUnusedLayoutSlides()
        {
            var puElementsUpdater = new List<PuElementUpdater>();
            for ( int i = ConstantsPpt.Instance.Application.ActivePresentation.Designs.Count; i >= 1; i-- )
            {
                var elementUpdater = new PuElementUpdater( i );
                Design tempDesign = ConstantsPpt.Instance.Application.ActivePresentation.Designs[ i ];
                for ( int j = tempDesign.SlideMaster.CustomLayouts.Count; j >= 1; j-- )
                {
                    try
                    {
                        CustomLayout tempCustomLayout = tempDesign.SlideMaster.CustomLayouts[ j ];
                        // In debug mode, when only one design exists and it has one layout left,
                        // that layout is skipped instead of deleted.
                        if ( ConstantsForDebug.Instance.IS_IN_DEBUG )
                            if ( tempDesign.SlideMaster.CustomLayouts.Count == 1 &&
                                 ConstantsPpt.Instance.Application.ActivePresentation.Designs.Count == 1 )
                                continue;
                        tempCustomLayout.Delete();
                        elementUpdater.AddElementChanged();
                        puElementsUpdater.Add( elementUpdater );
                    }
                    catch
                    {
                    }
                }
                // The master is deleted only when no custom layouts remain under it; a failure
                // there is logged.
                if ( tempDesign.SlideMaster.CustomLayouts.Count != 0 )
                    continue;

                try
                {
                    tempDesign.SlideMaster.Delete();
                    puElementsUpdater.Add( elementUpdater );
                }
                catch ( Exception ex )
                {
                    LogHelper.Error( ex );
                }
            }

            int removedItems = AllSlideCheckerHelper.GetElementsChanged( puElementsUpdater );

            NotificationManager.AddNotification( removedItems > 0
                ? new Notification( $"{removedItems} unused layout slides have been removed.", "Remove unused layout slides", NotificationType.SUCCESS )
                : new Notification( "No unused layout slides have been found.", "Remove unused layout slides", NotificationType.INFO ) );
        }
    }
}
