/*
 * Compares Excel names ordinally by the part that starts at the first POWER_USER_LINK, so names
 * that differ only in text before that marker are equal. Names without the marker become empty
 * strings and are all equal to each other.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Excel;

namespace SydaRel.Model.Links.Cells
{
    class ExcelNameComparison : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return string.Compare(LinkExcelNameHelper.GetPowerUserLinkName(x), LinkExcelNameHelper.GetPowerUserLinkName(y), StringComparison.Ordinal);
        }
    }

    static class LinkExcelNameHelper
    {
        public static string GetPowerUserLinkName(string excelName)
        {
            int indexOf = excelName.IndexOf(PU_LINK_PREFIX, StringComparison.Ordinal);

            if (indexOf >= 0)
            {
                return excelName.Substring(indexOf);
            }

            return string.Empty;
        }

        private const string PU_LINK_PREFIX = "POWER_USER_LINK";
    }
}
