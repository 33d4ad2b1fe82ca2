using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Filters;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Scientific;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Static class who handles filtering
/// </summary>
public static class FilterHelper
{
    #region public methods

    /// <summary>
    /// Inits the filter.
    /// </summary>
    /// <param name="filterableLibrarySettings">The settings to use.</param>
    /// <param name="libraryFilterViewModel">The model to modify</param>
    public static void InitFilters(FilterableLibrarySettings filterableLibrarySettings, LibraryFilterViewModel libraryFilterViewModel)
    {
        // Builds one view model per filterable header; headers of other types (id, image, basic)
        // get no filter panel.
        List<HeaderViewModel> filters = new List<HeaderViewModel>();
        foreach (var header in filterableLibrarySettings.Headers.Values)
        {
            switch (header)
            {
                // Guard order matters: this case must precede the general SliderHeader case, or
                // slider headers without ordered data would reach GetOrderedData.
                case SliderHeader sliderHeader when !sliderHeader.HasOrderedData:
                    LogHelper.Warning("Data for " + sliderHeader.DisplayName + " will be too complicated to display, empty filter.");
                    break;
                case SliderHeader sliderHeader:
                    var orderedData = sliderHeader.GetOrderedData();
                    //Do not create a filter if it necessitates only one slider value
                    if (orderedData.First().Value.EqualsTo(orderedData.Last().Value)) continue;
                    filters.Add(new SliderHeaderViewModel(sliderHeader));
                    break;
                case ComboboxHeader comboboxHeader:
                    filters.Add(new ComboboxHeaderViewModel(comboboxHeader));
                    break;
                case MultiSelectionHeader multiSelectionHeader:
                    filters.Add(new MultiSelectionHeaderViewModel(multiSelectionHeader));
                    break;
                case SortHeader sortHeader:
                    filters.Add(new SortHeaderViewModel(sortHeader));
                    break;
                case SearchHeader searchHeader:
                    filters.Add(new SearchHeaderViewModel(searchHeader));
                    break;
            }
        }
        // Filters must be assigned before FiltersToDict is read, since the dictionary is taken
        // from the view model's current list.
        libraryFilterViewModel.Filters = filters;
        filterableLibrarySettings.Filters = libraryFilterViewModel.FiltersToDict;
        if (filters.Count > 0)
        {
            HeaderViewModel header = null;
            if (!string.IsNullOrEmpty(filterableLibrarySettings.SortByFilterName))
            {
                // A saved sort column is kept only if it still names a built filter; otherwise the
                // first filter becomes the sort column.
                if (filters.Any(f => f.HeaderName == filterableLibrarySettings.SortByFilterName))
                    header = filters.FirstOrDefault(f => f.HeaderName == filterableLibrarySettings.SortByFilterName);
            }

            header ??= filters[0];
            // Exactly one filter is marked sortable here, and SortBy is kept in step with it so
            // SortElements sorts on that column.
            header.IsSortable = true;
            filterableLibrarySettings.SortBy = header.HeaderName;
        }

        // Both flags come from the same value, so at most one is true; any other sort type leaves
        // both false.
        libraryFilterViewModel.IsSortAscending = filterableLibrarySettings.SortBySortType is FilterSortType.Ascending;
        libraryFilterViewModel.IsSortDescending = filterableLibrarySettings.SortBySortType is FilterSortType.Descending;
    }

    /// <summary>
    /// Converts a header list to a dictionary using headers name for keys.
    /// </summary>
    /// <param name="headers">Headers to convert.</param>
    /// <returns>Dictionnary of name -> header</returns>
    public static Dictionary<string, Header> HeadersToDict(List<Header> headers)
    {
        Dictionary<string, Header> headersDict = new Dictionary<string, Header>();
        foreach (var header in headers)
        {
            // Indexer assignment means a later header with the same name replaces an earlier one
            // instead of throwing.
            headersDict[header.Name] = header;
        }

        return headersDict;
    }

    /// <summary>
    /// Returns indexes of elements that should be diplsayed.
    /// </summary>
    /// <param name="filterableLibrarySettings">Settings used for filtering.</param>
    /// <returns>List of index that should be displayed.</returns>
    public static List<int> GetFilteredElements(FilterableLibrarySettings filterableLibrarySettings)
    {
        var filteredElements = new List<int>();

        //String used to search text inputted by the user
        string searchText = Helper.RemoveAccents(filterableLibrarySettings.SearchText)?.ToLower() ?? "";

        //Filters filtering the library
        for (int index = 0; index < filterableLibrarySettings.ElementsCount; index++)
        {
            //If no filter marks the element as filtered, add it to filteredElements
            if (!FilterIfNeeded(index, filterableLibrarySettings, searchText))
            {
                // Indexes are added in ascending order, so the result is in library order until
                // SortElements reorders it.
                filteredElements.Add(index);
            }
        }

        return filteredElements;
    }

    /// <summary>
    /// Tests if an element should be kept by the filters given in parameters.
    /// </summary>
    /// <param name="index">Index of the element to test.</param>
    /// <param name="filterableLibrarySettings">Settings used for searching.</param>
    /// <param name="searchText">The string used to search elements.</param>
    /// <returns>True if the element should be removed.</returns>
    private static bool FilterIfNeeded(int index, FilterableLibrarySettings filterableLibrarySettings, string searchText)
    {
        //Datas composing the subelement of this element
        List<string> innerDatas = new List<string>();

        // An element is shown only if at least one working header has a non-blank display value
        // for it.
        bool showImage = false;

        //For each header handled by this filtering property
        foreach (var header in filterableLibrarySettings.Headers.Values)
        {
            //Get value to test
            if (index >= header.Data.Count) continue;
            // Headers with fewer values than the element index are skipped, so short columns
            // neither filter nor mark the element.
            var valueToTest = header.Data[index];

            //Subelement data are added to innerData list
            if (header.IsSearchable)
            {
                innerDatas.Add(valueToTest.Value);
            }

            //If the header is meant for display, test if the data is filled to enable display
            if (filterableLibrarySettings.IsWorkingHeader(header))
            {
                if (!string.IsNullOrWhiteSpace(valueToTest.DisplayValue))
                {
                    showImage = true;
                }
            }

            //Get filter corresponding to the header
            if (!filterableLibrarySettings.Filters.TryGetValue(header.Name, out HeaderViewModel filter))
            {
                //If filter does not exist, continue
                continue;
            }

            //Return filter matching
            if (filter.Filter(valueToTest, filterableLibrarySettings))
            {
                // Returns as soon as one filter rejects the element, so later headers are not
                // inspected for it.
                return true;
            }
        }

        //Filtering if no data was filled
        if (!showImage)
        {
            // Reached only if no filter rejected the element; elements with no filled working
            // header are hidden.
            return true;
        }

        //Filtering with search text
        if (filterableLibrarySettings.ShouldSearch && !innerDatas.Any(v => Helper.RemoveAccents(v).Contains(searchText, StringComparison.CurrentCultureIgnoreCase)))
        {
            // The element stays only if some searchable value contains the search text, ignoring
            // accents and case.
            return true;
        }
        return false;
    }

    /// <summary>
    /// Fill the sorted element list using sorting properties values.
    /// </summary>
    /// <param name="filteredElements">Elements that should be displayed.</param>
    /// <param name="filterableLibrarySettings">All sorting peroperties related to library.</param>
    /// <returns>The list of index sorted correctly.</returns>
    public static List<int> SortElements(List<int> filteredElements, FilterableLibrarySettings filterableLibrarySettings)
    {
        // No sort column chosen: the filtered order is returned unchanged.
        if (string.IsNullOrEmpty(filterableLibrarySettings.SortBy))
        {
            return filteredElements;
        }
        Header header = filterableLibrarySettings.Headers.Values.FirstOrDefault(h => h.Name == filterableLibrarySettings.SortBy);
        if (header is null)
        {
            LogHelper.Warning("Could not find " + filterableLibrarySettings.SortBy + " header, abording sort.");
            return filteredElements;
        }

        List<IDataElement> toSort = new List<IDataElement>();
        if (header is SliderHeader sliderHeader)
        {
            var nonNumbersList = new List<IDataElement>();

            var sliderData = sliderHeader.GetData();
            foreach (var index in filteredElements)
            {
                // Elements past the end of the slider data are dropped from the result, not
                // appended.
                if (sliderData.Count <= index) continue;
                var filterValue = header.Data[index];
                var filterDoubleValue = sliderHeader.GetFilterDoubleValue(filterValue);
                if (!filterDoubleValue.IsNumber)
                {
                    // Values that are not numbers cannot be compared numerically; they are kept
                    // apart and placed after all numbers in both directions.
                    nonNumbersList.Add(new DataElement(index, filterValue.Value));
                    continue;
                }

                toSort.Add(new DataDoubleElement(index, filterDoubleValue.Value));
            }

            if (filterableLibrarySettings.IsSortAscending)
            {
                toSort = toSort.OrderBy(d => ((DataDoubleElement) d).Data).ToList();
            }
            else
            {
                toSort = toSort.OrderByDescending(d => ((DataDoubleElement)d).Data).ToList();
            }
            // Non-numeric values keep their filtered order, e.g. numbers 3, 1 and text "n/a"
            // ascending give 1, 3, "n/a".
            toSort.AddRange(nonNumbersList);
        }
        else
        {
            foreach (var index in filteredElements)
            {
                // As in the slider branch, elements past the end of this header's data are
                // dropped from the result.
                if (header.Data.Count <= index) continue;
                var filterValue = header.Data[index];
                toSort.Add(new DataElement(index, filterValue.Value));
            }

            if (filterableLibrarySettings.IsSortAscending)
            {
                // Ordinal comparison sorts by character code, so "B" precedes "a" and "10"
                // precedes "9".
                toSort.Sort((a, b) =>
                    string.Compare(((DataElement) a).Data, ((DataElement) b).Data, StringComparison.Ordinal));
            }
            else
            {
                // Operands are swapped to reverse the order rather than reversing the list
                // afterwards.
                toSort.Sort((a, b) =>
                    string.Compare(((DataElement) b).Data, ((DataElement) a).Data, StringComparison.Ordinal));
            }
        }

        List<int> sortedList = new List<int>();
        foreach (var dataElement in toSort)
        {
            sortedList.Add(dataElement.Index);
        }
        return sortedList;
    }

    /// <summary>
    /// Filter a <see cref="DataElement"/> <see cref="IEnumerable"/> using filter settings.
    /// </summary>
    /// <param name="filterableLibrarySettings">Settings on which filtering operations will be performed.</param>
    /// <param name="allImages">The base list to filter.</param>
    /// <returns>A new filtered <see cref="IEnumerable"/>.</returns>
    public static List<PuImageBaseViewModel> Filter(FilterableLibrarySettings filterableLibrarySettings, List<PuImageBaseViewModel> allImages)
    {
        List<PuImageBaseViewModel> images = new List<PuImageBaseViewModel>();
        // Filtering runs before sorting so only the shown elements are sorted; indexes refer to
        // positions in allImages.
        foreach (var index in SortElements(GetFilteredElements(filterableLibrarySettings), filterableLibrarySettings))
        {
            images.Add(allImages[index]);
        }

        //Order all enabled elements first
        images = images.OrderByDescending(x => x.IsEnabled).ToList();
        return images;
    }
    #endregion
}
