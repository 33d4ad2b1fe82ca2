namespace ZaltaVan.Model.Library
{
    /// <summary>
    /// The libraries' shared settings: the size and pixel ratio at which logos are asked for.
    /// </summary>
    public class OfficeLibrary
    {
        public static OfficeLibrary Instance { get; } = new OfficeLibrary();

        public LibrariesStatistics LibrariesStatistics { get; } = new LibrariesStatistics();
    }

    public class LibrariesStatistics
    {
        public int DefaultLogoDevLogosSize { get; set; } = 128;

        public int DefaultLogoDevLogosDpi { get; set; } = 2;
    }
}
