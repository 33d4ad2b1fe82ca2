/*
 * Provides image lookup for subclasses that supply the image list and a category mapping: Search
 * keeps images in a named vertical category that also carry a tag, and SortImages orders a list by
 * description.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Content
{
  public abstract class InsertResourcesImpl
  {
    public abstract List<IPuImageViewModel> Images { get; }
    public abstract List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory);

    public List<IPuImageViewModel> Search(string text, PuCategoryViewModel verticalCategory)
    {
      var results = new List<IPuImageViewModel>();
      // Matches are added in the same order as Images.
      foreach ( var i in  Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(verticalCategory.Name) ))
      {
        if (i.PuLibraryItemResource.HasTag(text))
        {
          results.Add(i);
        }
      }
      return results;
    }

    protected void SortImages(List<IPuImageViewModel> images)
    {
      // Ordinal comparison is case-sensitive, so "Zebra" sorts before "apple"; the list is sorted
      // in place.
      images.Sort((x, y) => String.Compare(x.PuLibraryItemResource.Description, y.PuLibraryItemResource.Description, StringComparison.Ordinal));
    }
  }
}
