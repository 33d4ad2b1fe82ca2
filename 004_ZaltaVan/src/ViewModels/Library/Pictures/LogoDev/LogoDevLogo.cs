using ZaltaVan.ViewModels.Library.Pictures.Serialization.LogoDev;

namespace ZaltaVan.ViewModels.Library.Pictures.LogoDev
{
    /// <summary>
    /// A logo found by a search: the company's name and the address of its logo.
    /// </summary>
    public class LogoDevLogo
    {
        public LogoDevLogo(string name, string logo)
        {
            Name = name;
            Logo = logo;
        }

        public string Name { get; }

        public string Logo { get; }

        public static LogoDevLogo Create(SerializedLogoDevLibrary serializedLogo)
        {
            return new LogoDevLogo(serializedLogo.name, serializedLogo.logo_url);
        }
    }
}
