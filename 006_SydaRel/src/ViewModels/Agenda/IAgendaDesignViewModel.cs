/*
 * Internal view-model contract for an agenda design screen, built on WPF types such as
 * ImageSource, BitmapImage and ICommand. It covers table-of-contents and breadcrumb options,
 * section divider choices, a set of preview images, slide size and margin values, and a slide
 * preview paged by two RelayCommands. Getter-only members are supplied by the implementation.
 * Get-set members are inputs a view can bind two ways.
 */
using GalaSoft.MvvmLight.Command;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.TableOfContent;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SydaRel.ViewModels.Agenda
{
    internal interface IAgendaDesignViewModel
    {
        bool IsCreateTableOfContentsChecked { get; set; }
        BreadcrumbOption BreadcrumbOption { get; set; }
        string BreadcrumbHelp { get; }
        string BreadcrumbHelpLink { get; }
        string AllSectionsHelpLink { get; }
        string CurrentSectionHelpLink { get; }


        bool IsAllSectionsDividerChecked { get; set; }
        bool IsCurrentSectionDividerChecked { get; set; }
        ImageSource ShowAllSectionsImage { get; }
        ImageSource ShowCurrentSectionImage { get; }
        ImageSource BreadcrumbsCurrentSectionImage { get; }
        ImageSource BreadcrumbsAllSectionsImage { get; }
        ImageSource AlignTopImage { get; }
        ImageSource AlignCenterImage { get; }
        ImageSource TableOfContentsTabularImage { get; }
        ImageSource TableOfContentsDiagonalImage { get; }
        ImageSource TableOfContentsArcImage { get; }
        float SlideWidth { get; }
        float SlideHeight { get; }
        float SlideRatio { get; }
        float MinRangeSliderWidth { get; }
        float MinRangeSliderHeight { get; }
        /// <summary>
        /// Left and top are margins, but right and bottom are named as positions. Don't assume all
        /// four are measured from the same edge.
        /// </summary>
        float MarginLeft { get; set; }
        float MarginRightPosition { get; set; }
        float MarginTop { get; set; }
        float MarginBottomPosition { get; set; }
        string TitleText { get; set; }
        /// <summary>
        /// BitmapImage is a WPF Freezable, so it must be frozen before it can be shared across
        /// threads.
        /// </summary>
        BitmapImage SlidePreview { get; }
        string SelectedSlidePreviewName { get; }
        /// <summary>
        /// These are typed as the concrete MvvmLight RelayCommand rather than ICommand, so callers
        /// can call RaiseCanExecuteChanged to refresh the enabled state.
        /// </summary>
        RelayCommand PreviousSlidePreviewCommand { get; }
        RelayCommand NextSlidePreviewCommand { get; }
        bool HasSectionsDefined { get; }

        bool IsAgendaAlignmentVisible { get; }
        AgendaAlignment AgendaAlignment { get; set; }
        TableOfContentType TableOfContentsStyle { get; set; }
        bool OnlyShowSubSectionsForCurrentSection { get; set; }
        bool IsShowSectionNumbersChecked { get; set; }
        bool HasTableOfContent { get; }
        bool IsShowSlideNumbersChecked { get; set; }
        ICommand EditSectionNumberCommand { get; }
    }
}
