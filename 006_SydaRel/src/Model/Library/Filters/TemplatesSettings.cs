/*
 * Keeps the templates sort order per library namespace in the PowerPoint user settings list
 * TemplatesSortBy. Reads use the first entry whose namespace matches. With no matching entry, they
 * fall back to ascending order and an empty filter name. Writes either add a new entry for this
 * namespace or edit the existing ones, then assign the list back to the setting.
 */
using SydaRel.Model.UserSettings;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library.Filters;

namespace SydaRel.Model.Library.Filters
{
    class TemplatesSettings : LibraryFilterSettings
    {
        private IUserSettingsManagerPpt _userSettingsPpt;

        /// <summary>Initializes a new instance of the <see cref="TemplatesSettings"/> class.</summary>
        /// <param name="headers">The headers.</param>
        /// <param name="libraryNamespace">The library namespace.</param>
        /// <param name="userSettingsPpt">The user settings PPT.</param>
        public TemplatesSettings(Dictionary<string, Header> headers, string libraryNamespace, IUserSettingsManagerPpt userSettingsPpt) : base(headers, libraryNamespace)
        {
            _userSettingsPpt = userSettingsPpt;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is sort ascending.
        /// </summary>
        public override bool IsSortAscending => SortBySortType == FilterSortType.Ascending;

        /// <summary>
        /// Gets or sets the type of the sort by.
        /// </summary>
        public override FilterSortType SortBySortType
        {
            get
            {
                FilterSortByNamespace filterSortByNamespace = GetFilterSortByNamespace();

                // With no entry for this namespace, sorting defaults to ascending.
                return filterSortByNamespace?.FilterSortType ?? FilterSortType.Ascending;
            }
            set
            {
                // Setting only the sort type keeps an existing filter name. A new entry starts
                // with an empty filter name.
                ChangeTemplatesSort(string.Empty, value, false);
            }
        }

        /// <summary>
        /// Gets or sets the name of the sort by filter.
        /// </summary>
        public override string SortByFilterName
        {
            get
            {
                FilterSortByNamespace filterSortByNamespace = GetFilterSortByNamespace();

                return filterSortByNamespace?.FilterName ?? string.Empty;
            }
            set
            {
                // Choosing a filter name leaves an existing entry's sort type unchanged, but a new
                // entry starts as descending. For example, with no entry, setting "Date" gives
                // (Date, Descending).
                ChangeTemplatesSort(value, FilterSortType.Descending, true);
            }
        }

        private void ChangeTemplatesSort(string filterName, FilterSortType sortType, bool isByFilterName)
        {
            List<FilterSortByNamespace> listOfTemplatesSortByNamespace = _userSettingsPpt.TemplatesSortBy;

            FilterSortByNamespace currentFilterSortByNamespace = GetFilterSortByNamespace();

            if (currentFilterSortByNamespace == null)
            {
                currentFilterSortByNamespace = new FilterSortByNamespace(filterName, sortType, LibraryNamespace);
                // The new entry is added to the list read from the settings, and the assignment at
                // the end stores that list.
                listOfTemplatesSortByNamespace.Add(currentFilterSortByNamespace);
            }
            else
            {
                // Entries for this namespace are modified in place, changing only the name or only
                // the sort type depending on isByFilterName. Entries for other namespaces pass
                // through unchanged. For example, [A: Name, Ascending] with sort type set to
                // Descending becomes [A: Name, Descending].
                listOfTemplatesSortByNamespace = listOfTemplatesSortByNamespace.Select(f =>
                                                                                       {
                                                                                           if (f.LibraryNamespace != LibraryNamespace)
                                                                                           {
                                                                                               return f;
                                                                                           }

                                                                                           if (isByFilterName)
                                                                                           {
                                                                                               f.FilterName = filterName;
                                                                                           }
                                                                                           else
                                                                                           {
                                                                                               f.FilterSortType = sortType;
                                                                                           }

                                                                                           return f;
                                                                                       })
                                                                               .ToList();
            }

            // The list is assigned back to the setting in both the added case and the updated
            // case.
            _userSettingsPpt.TemplatesSortBy = listOfTemplatesSortByNamespace;
        }

        private FilterSortByNamespace GetFilterSortByNamespace()
        {
            List<FilterSortByNamespace> listOfSortBy = _userSettingsPpt.TemplatesSortBy;

            // Exists and then Find each scan the list. The first match is returned, or null when
            // the list is null or holds no entry for this namespace.
            return listOfSortBy != null && listOfSortBy.Exists(f => f.LibraryNamespace == LibraryNamespace)
                       ? listOfSortBy.Find(f => f.LibraryNamespace == LibraryNamespace)
                       : null;
        }
    }
}
