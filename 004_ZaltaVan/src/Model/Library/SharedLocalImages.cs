/*
 * Abstract base for a local image source holding a display name, its folder path and whether
 * descriptions are shown. Environment variables in the path are expanded once, in the constructor.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Images;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Library
{
    public abstract class SharedLocalImages : ILocalImages
    {
        protected SharedLocalImages(string name, string folderPath, bool showDescription)
        {
            Name = name;
            // Note: Expand environment variables like %USERPROFILE%
            FolderPath = EnvironmentVariableHelper.ExpandEnvironmentVariables(folderPath);
            ShowDescription = showDescription;
        }

        public string Name { get; set; }

        /// <summary>
        /// The public setter stores values as given, without the expansion applied in the
        /// constructor.
        /// </summary>
        public string FolderPath { get; set; }

        public bool ShowDescription { get; }
    }
}
