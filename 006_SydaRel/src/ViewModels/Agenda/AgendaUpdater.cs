/*
 * Holds the agenda options chosen for one update as read-only values, together with the agenda
 * designer loaded once at construction. The constructor also corrects two option pairs so that
 * neither pair ends up with both choices off.
 */
using System.Collections.Generic;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.TableOfContent;

namespace SydaRel.ViewModels.Agenda;

internal class AgendaUpdater
{
    public bool IsTableOfContentChecked { get; }

    public TableOfContentType TableOfContentType { get; }

    public string TitleText { get; }

    public bool IsTitleTextChecked { get; }

    public bool IsTitleSectionChecked { get; }

    public bool IsDividersChecked { get; }

    public bool IsCreateCoverPageChecked { get; }

    public bool IsShowSlideNumbersChecked { get; }

    public bool IsShowSectionNumbersChecked { get; }

    public bool OnlyShowSubSectionsForCurrentSection { get; }

    public bool IsShowBreadcrumbChecked { get; }

    public List<PuAgendaLevel> AgendaLevels { get; }

    public AgendaDesigner AgendaDesigner { get; }

    /// <summary>
    /// The agenda levels list is stored as the caller's own list, not a copy, so later changes to
    /// that list are seen here.
    /// </summary>
    public AgendaUpdater(bool isTableOfContentChecked, TableOfContentType tableOfContentType, string titleText, bool isTitleTextChecked, bool isTitleSectionChecked, bool isDividersChecked, bool isCreateCoverPageChecked, bool isShowSlideNumbersChecked, bool isShowSectionNumbersChecked, bool onlyShowSubSectionsForCurrentSection, bool isShowBreadcrumbChecked, List<PuAgendaLevel> agendaLevels)
    {
        IsTableOfContentChecked = isTableOfContentChecked;
        TableOfContentType = tableOfContentType;
        TitleText = titleText;
        IsTitleTextChecked = isTitleTextChecked;
        IsTitleSectionChecked = isTitleSectionChecked;
        IsDividersChecked = isDividersChecked;
        IsCreateCoverPageChecked = isCreateCoverPageChecked;
        IsShowSlideNumbersChecked = isShowSlideNumbersChecked;
        IsShowSectionNumbersChecked = isShowSectionNumbersChecked;
        OnlyShowSubSectionsForCurrentSection = onlyShowSubSectionsForCurrentSection;
        IsShowBreadcrumbChecked = isShowBreadcrumbChecked;
        AgendaLevels = agendaLevels;
        AgendaDesigner = AgendaHelper.GetAgendaDesigner();

        // When neither dividers nor a table of contents is selected, the table of contents is
        // turned on.
        if (IsDividersChecked == false && IsTableOfContentChecked == false)
        {
            IsTableOfContentChecked = true;
        }

        // When neither title choice is set, a non-empty TitleText turns on the text title; a null
        // or empty TitleText turns on the section title instead.
        if (!IsTitleTextChecked && !IsTitleSectionChecked)
        {
            if (!string.IsNullOrEmpty(TitleText))
            {
                IsTitleTextChecked = true;
            }
            else
            {
                IsTitleSectionChecked = true;
            }
        }
    }
}
