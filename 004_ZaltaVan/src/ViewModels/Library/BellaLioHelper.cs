/*
 * Turns a library extension's resources into a sorted list of image view models. The resource list
 * is fetched through BellaLioManager using the extension's namespace, id, folders and preview file
 * extension. Each resource is then wrapped in a PuImageViewModel. The final list is ordered by
 * description, with IsEnabled as the primary key.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Images;
using System.Resources;
using System.Linq;
using System.Collections.Generic;
using System;
using ZaltaVan.Model;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.Library
{
    public class BellaLioHelper
    {
        #region Constructors

        public BellaLioHelper()
        {
           
        }

        #endregion Constructors


        /// <summary>
        /// Does both steps in one call: fetches the resources, then passes them to the list-taking
        /// overload.
        /// </summary>
        public static List<PuImageBaseViewModel> GetPuImages(IPuLibraryExtension puLibraryExtension, ResourceManager resourceManager)
        {
            return GetPuImages(GetBellaLio(puLibraryExtension, resourceManager), puLibraryExtension);
        } //GetPuImages()

        public static List<PuResource> GetBellaLio(IPuLibraryExtension puLibraryExtension, ResourceManager resourceManager)
        {
            return BellaLioManager.GetBellaLio(puLibraryExtension.Namespace, puLibraryExtension.Id, resourceManager, puLibraryExtension.PreviewsFolder, puLibraryExtension.ContentFolder, puLibraryExtension.ContentFolderAddIn, puLibraryExtension.PreviewFilesExtension);
        } //GetBellaLio()

        /// <summary>
        /// A null list throws when enumerated, and an empty list gives an empty result.
        /// </summary>
        public static List<PuImageBaseViewModel> GetPuImages(List<PuResource> bellaLio, IPuLibraryExtension puLibraryExtension)
        {
           
            List<PuImageBaseViewModel> puImagesViewModel = new List<PuImageBaseViewModel>();

            foreach (PuResource pu in bellaLio)
            {
                puImagesViewModel.Add(new ZaltaVan.ViewModels.Images.PuImageViewModel(new Model.Images.PuLibraryItemResource(pu, puLibraryExtension, string.Empty, string.Empty), int.MinValue, int.MinValue));//at the end.
            }

            // Sorts by description, ignoring case, so "apple" and "Apple" compare equal.
            puImagesViewModel.Sort((x, y) => string.Compare(x.PuLibraryItemResource.Description, y.PuLibraryItemResource.Description, StringComparison.OrdinalIgnoreCase));
            // OrderByDescending is a stable sort, so the description order from the previous step
            // survives within each IsEnabled group.
            puImagesViewModel = puImagesViewModel.OrderByDescending(x => x.IsEnabled).ToList();
            return puImagesViewModel;
        }
    }
}
