/*
 * Marks a chart shape before it is copied into a presentation by adding a zero-size rectangle
 * inside the chart. The rectangle's alternative text holds the serialized extension chart
 * features, and its name is a fixed tag. Features given at construction are used as they are. If
 * none were given, they are looked up from the chart name and the chart's type.
 */
using ZaltaVan.Model.Library.Charts;
using SydaRel.ViewModels.Library;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library.Charts.Contextual;
using PuCommon.Model.Logging;
using PuCommon.Model.Enums;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Charts;
using XlChartType = Microsoft.Office.Core.XlChartType;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office.Extensions;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Library.Charts.Contextual
{
    class PptChartInsertionPreparation : IShapeInsertionPreparation
    {
        private string _chartName;

        private IEnumerable<PuExtensionChartFeature> _extensionChartFeatures;

        public PptChartInsertionPreparation(IEnumerable<PuExtensionChartFeature> extensionChartFeatures, string chartName)
        {
            _chartName = chartName;
            _extensionChartFeatures = extensionChartFeatures;
        }

        /// <summary>
        /// Prepares the shape.
        /// </summary>
        /// <param name="shapeToCopy">The shape to copy.</param>
        public void PrepareShape(Shape shapeToCopy)
        {
            //if the shape doesn't contains a chart, don't do anything.
            if (!shapeToCopy.HasChart.IsTrue())
            {
                // The error is logged and the method returns, so nothing is added to a shape that
                // has no chart.
                LogHelper.Error("The shape to insert should contain a chart, but this is not the case.");
                return;
            }

            // When no features were supplied, the looked-up result replaces the field, so a
            // non-empty result is reused by later calls on the same instance.
            if (_extensionChartFeatures.Count() == 0)
            {
                XlChartType xlChartType = shapeToCopy.Chart.ChartType;

                _extensionChartFeatures = ChartFeaturesProvider.GetChartFeatures(_chartName, xlChartType);

                // No features are known for this chart name and type, so the marker shape is not
                // added.
                if (!_extensionChartFeatures.Any())
                    return;
            }

            // A 0x0 rectangle at the origin of the chart carries the data while taking no area in
            // the layout.
            Shape shape = shapeToCopy.Chart.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 0, 0, 0);
            shape.AlternativeText = new ExtensionChartInformation(_extensionChartFeatures).Serialize();
            shape.Name = "ZALTAVAN_CONTEXTUAL_SHAPES_TAG_CHART";
        }
    }
}
