/*
 * Immutable snapshot of the agenda options: the table of contents type and title, dividers, cover
 * page, slide and section numbering, sub-section filtering, breadcrumb option, level list and
 * designer. The constructor keeps at least one of table of contents and dividers enabled.
 */
using System.Collections.Generic;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.TableOfContent;

namespace SydaRel.Model.Agenda
{
    internal class AgendaSettings
    {
        public AgendaSettings(
            bool isTableOfContentChecked,
            TableOfContentType tableOfContentType,
            string titleText,
            bool isDividersChecked,
            bool isCreateCoverPageChecked,
            bool isShowSlideNumbersChecked,
            bool isShowSectionNumbersChecked,
            bool onlyShowSubSectionsForCurrentSection,
            BreadcrumbOption breadcrumbOption,
            List<AgendaLevel> agendaLevels,
            AgendaDesigner agendaDesigner)
        {
            IsTableOfContentChecked = isTableOfContentChecked;
            TableOfContentType = tableOfContentType;
            TitleText = titleText;
            IsDividersChecked = isDividersChecked;
            IsCreateCoverPageChecked = isCreateCoverPageChecked;
            IsShowSlideNumbersChecked = isShowSlideNumbersChecked;
            IsShowSectionNumbersChecked = isShowSectionNumbersChecked;
            OnlyShowSubSectionsForCurrentSection = onlyShowSubSectionsForCurrentSection;
            BreadcrumbOption = breadcrumbOption;
            // The caller's list reference is stored as is, so later changes to that list show up
            // here.
            AgendaLevels = agendaLevels;
            AgendaDesigner = agendaDesigner;

            // When both dividers and table of contents are off, the table of contents is switched
            // on, so the agenda still produces output. Only this pairing is corrected, and the
            // other flags are kept as passed.
            if (!IsDividersChecked && !IsTableOfContentChecked)
            {
                IsTableOfContentChecked = true;
            }
        }

        public bool IsTableOfContentChecked { get; }
        public TableOfContentType TableOfContentType { get; }
        public string TitleText { get; }
        public bool IsDividersChecked { get; }
        public bool IsCreateCoverPageChecked { get; }
        public bool IsShowSlideNumbersChecked { get; }
        public bool IsShowSectionNumbersChecked { get; }
        public bool OnlyShowSubSectionsForCurrentSection { get; }
        public BreadcrumbOption BreadcrumbOption { get; }
        public List<AgendaLevel> AgendaLevels { get; }
        public AgendaDesigner AgendaDesigner { get; }
    }
}
