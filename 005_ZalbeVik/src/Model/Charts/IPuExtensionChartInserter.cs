/*
 * Declares inserting a named chart, built with the given features, from one worksheet of a
 * workbook file.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Enums;

namespace ZalbeVik.Model.Charts
{
    internal interface IPuExtensionChartInserter
    {
        void Insert(string sourceWorkbookFilePath, int worksheetIndex,
            IEnumerable<PuExtensionChartFeature> extensionChartFeatures, string chartName);
    }
}
