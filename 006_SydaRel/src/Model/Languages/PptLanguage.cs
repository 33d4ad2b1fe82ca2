/*
 * Describes one PowerPoint language for display: its MsoLanguageID, that enum member's name as a
 * string Id, a description, and two flag image file names built from one base name. The large flag
 * image is loaded from embedded resources on first access.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.Resources;
using System;
using System.Windows.Media;

namespace SydaRel.Model.Languages
{
    public class PptLanguage
    {
        private ImageSource _image;

        public PptLanguage(MsoLanguageID languageId, string description, string imageFileName, string extension = ".png")
        {
            // Enum.GetName returns null when languageId is not a defined member of MsoLanguageID,
            // so Id is null in that case.
            Id = Enum.GetName(typeof(MsoLanguageID), languageId);
            LanguageId = languageId;
            Description = description;
            // With base name "flag" and the default extension, the small name is "flag_16x16.png"
            // and the large name is "flag.png".
            SmallImageFileName = imageFileName + "_16x16" + extension;
            LargeImageFileName = imageFileName + extension;
        }

        public string Id { get; }

        public MsoLanguageID LanguageId { get; }

        public string Description { get; }

        public string SmallImageFileName { get; }

        public string LargeImageFileName { get; }
        /// <summary>
        /// The image is cached in _image after the first load. A null result from the resource
        /// lookup is not cached, so it is looked up again on the next access.
        /// </summary>
        public ImageSource Image => _image ?? (_image = ResourcesManager.GetImageSource("PuCommon.Resources.Images.Flags." + LargeImageFileName));
    }
}
