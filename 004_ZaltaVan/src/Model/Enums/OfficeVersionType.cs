namespace ZaltaVan.Model.Enums
{
    /// <summary>
    /// Listed oldest first, so the underlying values rise with the version. Default comes first and
    /// means "not yet known" (PuApplication parses the version while it holds Default).
    /// </summary>
    public enum OfficeVersionType
    {
        /// <summary>
        /// Below every release, so comparisons with supported versions fail for it.
        /// </summary>
        UNSUPPORTED = -1,
        Default,
        Office2003,
        Office2007,
        /// <summary>
        /// The backstage's name for the last release before the backstage (Office 2007).
        /// </summary>
        VersionExcel2007 = Office2007,
        Office2010,
        Office2013,
        Office2016,
        /// <summary>
        /// The first release after every 15.x build, the one whose dark themes are 3 and 4
        /// (Office 2016): the backstage's name for it.
        /// </summary>
        v15_9 = Office2016,
        Office2019,
        Office365,
        O_365_2002,
        O_365_2009,
        O_365_2103,
        O_365_2107,
        O_365_2202,
        O_365_2206,
        PowerUser2025
    }
}
