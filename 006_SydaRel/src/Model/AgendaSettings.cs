/*
 * Captures agenda generation choices as a read-only snapshot: the constructor copies each flag and
 * the level list, resolves the designer from the service provider, then corrects two flag groups
 * so neither ends up fully off. The getter-only properties can only be set here, so the
 * corrections are final once construction returns.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Designer;

namespace SydaRel.Model
{
    internal class AgendaSettings
    {
        public bool IsTableOfContentChecked { get; }
        public Agenda.TableOfContent.TableOfContentType TableOfContentType { get; }
        public string TitleText { get; }
        public bool IsTitleTextChecked { get; }
        public bool IsTitleSectionChecked { get; }
        public bool IsDividersChecked { get; }
        public bool IsCreateCoverPageChecked { get; }
        public bool IsShowSlideNumbersChecked { get; }
        public bool IsShowSectionNumbersChecked { get; }
        public bool OnlyShowSubSectionsForCurrentSection { get; }
        public bool IsShowBreadcrumbChecked { get; }
        /// <summary>
        /// Same list instance the caller passed, so later edits to that list are visible here.
        /// </summary>
        public List<PuAgendaLevel> AgendaLevels { get; }
        public AgendaDesigner AgendaDesigner { get; }

        public AgendaSettings(bool isTableOfContentChecked, Agenda.TableOfContent.TableOfContentType tableOfContentType, string titleText, bool isTitleTextChecked, bool isTitleSectionChecked, bool isDividersChecked,
                              bool isCreateCoverPageChecked, bool isShowSlideNumbersChecked, bool isShowSectionNumbersChecked, bool onlyShowSubSectionsForCurrentSection, bool isShowBreadcrumbChecked,
                              List<PuAgendaLevel> agendaLevels, IPuServiceProvider serviceProvider)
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
            // Resolved once per instance through AgendaHelper; the provider itself is not kept.
            AgendaDesigner = AgendaHelper.GetAgendaDesigner(serviceProvider);
            
            // Just in case because lines/dividers slides can conflict with section slides when creating the final TOC.
            if (!IsDividersChecked && !IsTableOfContentChecked)
            {
                IsTableOfContentChecked = true;
            }

            // Runs only when both title flags are off; if either was already on, nothing changes
            // and both may stay on together.
            if (!IsTitleTextChecked && !IsTitleSectionChecked)
            {
                // If no title checkbox was checked, then check either title text or title section checked based on which text is available (if any).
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
}
