/*
 * Supplies fixed sample values for the agenda design view, so a XAML designer can render it
 * without PowerPoint. The settable properties are plain auto-properties that raise no change
 * notifications and drive nothing.
 */
using GalaSoft.MvvmLight.Command;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.ViewModels.Agenda;
using ZaltaVan.Model.Resources;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SydaRel.ViewModels.DesignTime.Agenda;

internal class DesignTimeAgendaDesignView : IAgendaDesignViewModel
{
    public string BreadcrumbHelp => "help";

    public string BreadcrumbHelpLink => "https://breadcrumbs.com";
    public string AllSectionsHelpLink => "https://allsections.com";
    public string CurrentSectionHelpLink => "https://currentsections.com";


    public bool IsCurrentSectionDividerChecked { get; set; }
    /// <summary>
    /// A 200 by 200 slide, which matches the ratio of 1.
    /// </summary>
    public float SlideWidth => 200;
    public float SlideHeight => 200;
    public float SlideRatio => 1;
    public float MinRangeSliderWidth => 200;
    public float MinRangeSliderHeight => 200;


    public string SelectedSlidePreviewName => "Selected Slide";

    /// <summary>
    /// Null commands leave the bound preview and edit buttons with nothing to run.
    /// </summary>
    public RelayCommand PreviousSlidePreviewCommand => null;
    public RelayCommand NextSlidePreviewCommand => null;

    public bool HasSectionsDefined => true;

    public bool IsAgendaAlignmentVisible => true;
    public bool OnlyShowSubSectionsForCurrentSection { get; set; }
    public bool IsShowSectionNumbersChecked { get; set; }
    public bool HasTableOfContent => true;
    public bool IsShowSlideNumbersChecked { get; set; }
    public ICommand EditSectionNumberCommand => null;
    /// <summary>
    /// The defaults start with the table of contents, all-sections breadcrumbs and the all-sections
    /// divider turned on.
    /// </summary>
    public bool IsCreateTableOfContentsChecked { get; set; } = true;
    public BreadcrumbOption BreadcrumbOption { get; set; } = BreadcrumbOption.AllSections;
    public bool IsAllSectionsDividerChecked { get; set; } = true;


    /// <summary>
    /// Images are loaded once, when the instance is constructed, through ResourcesManager, either
    /// by file name or by a dotted resource path.
    /// </summary>
    public ImageSource ShowAllSectionsImage { get; } = ResourcesManager.GetImageSource("show_all_sections_25x20.png");
    public ImageSource ShowCurrentSectionImage { get; } = ResourcesManager.GetImageSource("show_current_section_25x20.png");

    public ImageSource BreadcrumbsCurrentSectionImage { get; } = ResourcesManager.GetImageSource("breadcrumbs_current_section_25x20.png");
    public ImageSource BreadcrumbsAllSectionsImage { get; } = ResourcesManager.GetImageSource("breadcrumbs_all_sections_25x20.png");
    public ImageSource AlignTopImage { get; } = ResourcesManager.GetImageSource("PuCommon.Resources.Images.MSO.Dark.ObjectsAlignTopSmart.png");
    public ImageSource AlignCenterImage { get; } = ResourcesManager.GetImageSource("PuCommon.Resources.Images.MSO.Dark.ObjectsAlignMiddleVerticalSmart.png");
    public float MarginLeft { get; set; } = 10;
    public float MarginRightPosition { get; set; } = 10;
    public float MarginTop { get; set; } = 10;
    public float MarginBottomPosition { get; set; } = 10;

    public string TitleText { get; set; } = "Title";

    /// <summary>
    /// An empty BitmapImage with no source, so the preview area stays blank.
    /// </summary>
    public BitmapImage SlidePreview { get; } = new BitmapImage();
    /// <summary>
    /// Alignment starts at Center and the table-of-contents style at the first table-of-contents
    /// type.
    /// </summary>
    public AgendaAlignment AgendaAlignment { get; set; } = AgendaAlignment.Center;
    public TableOfContentType TableOfContentsStyle { get; set; } = TableOfContentType.TableOfContent1;

    /// <summary>
    /// The tabular option reuses the show-all-sections image rather than a separate file.
    /// </summary>
    public ImageSource TableOfContentsTabularImage { get; } = ResourcesManager.GetImageSource("show_all_sections_25x20.png");
    public ImageSource TableOfContentsDiagonalImage { get; } = ResourcesManager.GetImageSource("toc_diagonal_25x20.png");
    public ImageSource TableOfContentsArcImage { get; } = ResourcesManager.GetImageSource("toc_arc_25x20.png");
}
