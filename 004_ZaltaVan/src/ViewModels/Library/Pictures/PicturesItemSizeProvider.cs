/*
 * Reports a fixed layout size for each item in a virtualized picture grid, adding the margins
 * given at construction to a square base size.
 */
using ZaltaVan.ViewModels.Library.Pictures.Freepik;
using System.Windows;

using WpfToolkit.Controls;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class PicturesItemSizeProvider : IItemSizeProvider
    {
        private readonly double _bottomPx;
        private readonly double _leftPx;
        private readonly double _rightPx;
        private readonly double _topPx;

        public PicturesItemSizeProvider(double leftPx = 0, double topPx = 0, double rightPx = 0, double bottomPx = 0)
        {
            _leftPx = leftPx;
            _topPx = topPx;
            _rightPx = rightPx;
            _bottomPx = bottomPx;
        }

        public Size GetSizeForItem(object item)
        {
            var horizontalMargin = _leftPx + _rightPx;
            var verticalMargin = _topPx + _bottomPx;

            // Freepik items get a 200 square base and all others get 160. With margins of 4 on
            // every side, a Freepik item is 208 by 208.
            switch (item)
            {
                case FreepikPictureViewModel freepikPictureViewModel:
                    return new Size(200 + horizontalMargin, 200 + verticalMargin);

                default:
                    return new Size(160 + horizontalMargin, 160 + verticalMargin);
            }
        }
    }
}
