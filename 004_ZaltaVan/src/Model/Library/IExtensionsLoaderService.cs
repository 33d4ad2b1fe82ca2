/*
 * Gets library extensions by kind; each getter returns a List and takes forceUpdate, which
 * defaults to false.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Extensions.Services;

namespace ZaltaVan.Model.Library
{
    public interface IExtensionsLoaderService
    {
        List<IPuLibraryExtension> GetAllIconsExtensions(bool forceUpdate = false);
        List<IPuLibraryExtension> GetIconsExtensions(bool forceUpdate = false);
        List<IPuLibraryExtension> GetPictureIconsExtensions(bool forceUpdate = false);
        List<IPuLibraryExtension> GetPicturesExtensions(bool forceUpdate = false);
        List<IPuLibraryExtension> GetTemplatesExtensions(bool forceUpdate = false);
        /// <summary>
        /// Shapes come back as IPuShapesExtension; every other getter returns IPuLibraryExtension.
        /// </summary>
        List<IPuShapesExtension> GetShapesExtensions(bool forceUpdate = false);
        List<IPuLibraryExtension> GetMapsExtensions(bool forceUpdate = false);
        List<IPuLibraryExtension> GetChartsExtensions(bool forceUpdate = false);
        /// <summary>
        /// The only member without forceUpdate; it returns plain strings.
        /// </summary>
        List<string> GetSimilarAssemblies();
    }
}
