namespace ZaltaVan.ViewModels.Library.Pictures.Serialization.LogoDev
{
    /// <summary>
    /// One logo found: the company's name and the address of its logo.
    /// </summary>
    public class SerializedLogoDevLibrary
    {
        public string name { get; set; }
        public string logo_url { get; set; }
    }
}
