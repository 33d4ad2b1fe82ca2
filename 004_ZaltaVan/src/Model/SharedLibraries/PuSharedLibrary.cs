/*
 * Base for every shared library model. The constructor HTML-decodes the company, team, server path
 * and name, and derives both a file-name-friendly date string and a parsed DateTime from the same
 * modification date.
 */
using System;
using System.Web;

namespace ZaltaVan.Model.SharedLibraries
{
    public abstract class PuSharedLibrary
    {
        protected PuSharedLibrary(string company, string team, string serverPath, string name, string modificationDate)
        {
            CompanyName = HttpUtility.HtmlDecode(company);
            TeamName = HttpUtility.HtmlDecode(team);
            ServerPath = HttpUtility.HtmlDecode(serverPath);
            Name = HttpUtility.HtmlDecode(name);
            // Makes the date usable in file names, e.g. "2021_03_04T10:20" becomes "2021-03-04
            // 10_20", the time parts joined as the local libraries' names have them.
            ModificationDateString = modificationDate.Replace("_", "-").Replace("T", " ").Replace(":", "_");
            // Parses the raw string, not the rewritten one, and discards the converter's out
            // value.
            ModificationDate = PuCommon.Model.DateAndTime.DateTimeHelper.Convert(modificationDate, out var _);
        }

        public string CompanyName { get; set; }

        public string TeamName { get; set; }

        public string ServerPath { get; }

        public string Name { get; }

        public DateTime ModificationDate { get; set; }

        /// <summary>
        /// A library counts as real only when its server path has non-whitespace text.
        /// </summary>
        public bool IsLibrary => !string.IsNullOrWhiteSpace(ServerPath);

        public string ModificationDateString { get; }
    }
}
