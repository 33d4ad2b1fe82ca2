namespace ZaltaVan.Model.Enums
{
    /// <summary>
    /// Listed oldest first, so the default value is Office2003 and the underlying values rise with
    /// the version.
    /// </summary>
    public enum OfficeVersionType
    {
        Office2003,
        Office2007,
        Office2010,
        Office2013,
        Office2016,
        Office2019,
        Office365,
        PowerUser2025
    }
}
