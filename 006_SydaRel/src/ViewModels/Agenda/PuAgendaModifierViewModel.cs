/*
 * Base for agenda modifier view models, holding an image and four flags fixed at construction. The
 * image is loaded from disk when imagePath names an existing file; otherwise the same string is
 * looked up as a resource name.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using ZaltaVan.Model.Resources;

namespace SydaRel.ViewModels.Agenda
{
    public abstract class PuAgendaModifierViewModel
    {
        protected PuAgendaModifierViewModel(string imagePath, bool isFavorite, bool isPresentationType, bool hasPresentationType, bool isDefault)
        {
            if (File.Exists(imagePath))
            {
                Image = new BitmapImage(new Uri(imagePath));
            }
            else
            {
                Image = ResourcesManager.GetImageSource(imagePath);
            }

            IsFavorite = isFavorite;
            IsPresentationType = isPresentationType;
            HasPresentationType = hasPresentationType;
            IsDefault = isDefault;
        }

        /// <summary>
        /// Typed as object because it holds either a file-loaded BitmapImage or whatever the
        /// resource lookup returns.
        /// </summary>
        public object Image { get; }
        public bool IsFavorite { get; }
        public bool IsPresentationType { get; }
        public bool IsDefault { get; }
        public bool HasPresentationType { get; }
    }

}
