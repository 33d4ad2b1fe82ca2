/*
 * Hands the text-bearing parts of one chart to a shape action in a fixed order: the chart title,
 * then each axis title, then each series followed by its data labels. The factory creates it for a
 * chart, and it runs through IShapeObject when chart sub-shapes are enabled. The action's Execute
 * overloads decide what happens to each part.
 */
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.ShapeAction.Charts
{
    internal partial class ChartObject : IShapeObject
    {
        private readonly PptChart _chart;
        public ChartObject(PptChart chart)
        {
            _chart = chart;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            if (_chart.HasTitle)
            {
                shapeActionBase.Execute(_chart.ChartTitle);
            }

            // Three axis types times two groups gives six combinations to try. HasAxis filters out
            // the missing ones, so a chart with only primary category and value axes yields at
            // most two axis titles.
            XlAxisType[] axisTypes =
            {
                XlAxisType.xlCategory,
                XlAxisType.xlValue,
                XlAxisType.xlSeriesAxis
            };

            XlAxisGroup[] axisGroups =
            {
                XlAxisGroup.xlPrimary,
                XlAxisGroup.xlSecondary
            };

            foreach (XlAxisType type in axisTypes)
            {
                foreach (XlAxisGroup group in axisGroups)
                {
                    if (_chart.HasAxis(type.ToPuEnum(), group.ToPuEnum()))
                    {
                        // This line is reached only after HasAxis returned true for the same pair,
                        // so GetAxis is asked only for an axis that exists.
                        PptAxis axis = (_chart.GetAxis(type.ToPuEnum(), group.ToPuEnum()) as PptAxis)!;

                        if (axis.HasTitle)
                        {
                            shapeActionBase.Execute(axis.AxisTitle);
                        }
                    }
                }
            }

            int seriesCollectionCount = _chart.SeriesCollection().Count;
            // Series and data labels use 1-based indexes, so each loop runs from 1 up to and
            // including the count read just before it.
            for (int i = 1; i <= seriesCollectionCount; i++)
            {
                var series = (Series)_chart.SeriesCollection(i);
                shapeActionBase.Execute(series);

                if (series.HasDataLabels)
                {
                    int dataLabelsCount = series.DataLabels().Count;
                    for (int j = 1; j <= dataLabelsCount; j++)
                    {
                        var dataLabel = (DataLabel)series.DataLabels(j);
                        shapeActionBase.Execute(dataLabel);
                    }
                }
            }
        }
    }
}
