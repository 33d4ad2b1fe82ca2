/*
 * Picks the XAML-assigned data template for each image item in the insert lists. The icons and
 * pictures selectors differ only in the template they return for a plain image view model, and
 * both return the affiliate template for affiliate items.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRel.ViewModels;
using SydaRel.ViewModels.Templates;
using ZaltaVan.ViewModels.Images;

namespace SydaRel.Views.Content
{
    class InsertIconsTemplateSelector : DataTemplateSelector
    {
        public DataTemplate IconsTemplate { get; set; }
        public DataTemplate AffiliateTemplate { get; set; }
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The plain image type is tested first, so an item that is both types gets the icons
            // template.
            var target = item as PuImageViewModel;
            if (target != null)
                return IconsTemplate;

            var target2 = item as PuAffiliateImageViewModel;
            if (target2 != null)
                return AffiliateTemplate;

            // Any other item, including null, gets no template from this selector.
            return null;
        }
    }

    class InsertPicturesTemplateSelector : DataTemplateSelector
    {
        public DataTemplate PicturesTemplate { get; set; }
        public DataTemplate AffiliateTemplate { get; set; }
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var target = item as PuImageViewModel;
            if (target != null)
                return PicturesTemplate;

            var target2 = item as PuAffiliateImageViewModel;
            if (target2 != null)
                return AffiliateTemplate;

            return null;
        }
    }
}
