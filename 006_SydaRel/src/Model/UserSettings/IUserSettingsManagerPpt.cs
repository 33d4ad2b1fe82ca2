/*
 * Internal settings contract for the PowerPoint side that combines eight inherited settings
 * interfaces and adds its own values. Getter-only members can be read but not written through this
 * interface. Members with setters can be changed by callers. The Organize… members cover spacing,
 * margins and auto-fill, the same kinds of values IOrganizeSettings asks for, while tombstone
 * sorting is split into a sort type and a filter name.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.TableOfContent;
using PuCommon.Model.Actions;

namespace SydaRel.Model.UserSettings
{
    internal interface IUserSettingsManagerPpt : IApplicationUserSettingsManager, IUserSettingsManager, ITabExplorerSettings, ITaskPaneLibrarySettings, ICompanyTemplatesSettings, IFileTemplatesSettings, IKeyboardHookingSettings, IStartScreenSettings
    {
        bool IsPowerUserDefaultTab { get; }
        bool ShouldAutomaticallyHideSecondaryButtons { get; }
        /// <summary>
        /// For list settings, a setter runs only when a whole new list is assigned. Adding or
        /// removing items in place does not call it.
        /// </summary>
        List<AgendaLevel> AgendaLevels { get; set; }
        bool AddCommercialSlideNotes { get; }
        List<string> ChosenLanguagesIds { get; set; }
        int TaskPaneLinkManagerWidth { get; set; }
        int TaskPaneCleanManagerWidth { get; set; }
        int TaskPaneAgendaWidth { get; set; }
        string TombstonesDefaultLayout { get; set; }
        bool TombstonesMultiInsertion { get; set; }
        List<FilterSortByNamespace> TemplatesSortBy { get; set; }
        bool OrganizeCanShowToolbar { get; }
        bool IsStickyNotesOnTheInside { get; }
        TableOfContentType TableOfContentType { get; set; }
        /// <summary>
        /// The percentages are ints, and this interface sets no range for them.
        /// </summary>
        int StampsPercentageWidth { get; set; }
        int StampsPercentageHeight { get; set; }
        int OrganizeRowsSpacing { get; set; }
        int OrganizeColumnsSpacing { get; set; }
        bool OrganizeShouldLockRowsAndColumnsSpacing { get; set; }
        bool OrganizeAutoFillGrid { get; set; }
        int OrganizeMarginLeft { get; set; }
        int OrganizeMarginRight { get; set; }
        int OrganizeMarginTop { get; set; }
        int OrganizeMarginBottom { get; set; }
        FilterSortType TombstonesSortBySortType { get; set; }
        string TombstonesSortByFilterName { get; set; }
        bool SlowWorkbookRangeNamesDeletion { get; set; }
    }
}
