/*
 * Wraps a ClearbitLogoFormat as a category whose Name is read from the format's GetName each time
 * it is accessed.
 */
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Library.Pictures.Clearbit
{
    public class ClearbitLogoFormatCategory
    {
        public ClearbitLogoFormat Format { get; set; }

        public ClearbitLogoFormatCategory(ClearbitLogoFormat clearbitLogoFormat)
        {
            Format = clearbitLogoFormat;
        }

        public string Name => Format.GetName();
    }
}
