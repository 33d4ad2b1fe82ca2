/*
 * Pairs a PuSerie with fill and label colour view models; ToString returns the series Name, so
 * Serie must be set before display.
 */
using ZaltaVan.ViewModels;
using ZalbeVik.Model.Charts;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.ViewModels.Charts
{
    public class PuSerieViewModel
    {
        public PuSerie Serie { get; set; }
        public PuColorViewModel FillColor { get; set; }
        public PuColorViewModel LabelColor { get; set; }

        public override string ToString()
        {
            return Serie.Name;
        }
    }
}
