namespace ZaltaVan.Model.Enums
{
    /// <summary>
    /// Listed oldest first, so the underlying values rise with the version. Default comes first and
    /// means "not yet known" (PuApplication parses the version while it holds Default).
    /// </summary>
    public enum OfficeVersionType
    {
        Default,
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
