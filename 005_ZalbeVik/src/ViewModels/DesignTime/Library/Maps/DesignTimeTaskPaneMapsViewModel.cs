/*
 * Subclasses ExcelTaskPaneMapsViewModel and fixes a preset state in its constructor: ranges
 * coloring on, gradient coloring off, and all three map label flags set to true. The service
 * provider goes straight to the base constructor, and no members are added beyond the constructor.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model;
using ZalbeVik.ViewModels.Maps;

namespace ZalbeVik.ViewModels.DesignTime.Library.Maps
{
    internal class DesignTimeTaskPaneMapsViewModel : ExcelTaskPaneMapsViewModel
    {
        #region Fields

        #endregion

        #region Constructors

        public DesignTimeTaskPaneMapsViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
            IsGradientChecked = false;
            IsRangesChecked = true;
            IsMapWithAreaNames = true;
            IsMapWithCity = true;
            IsMapWithValues = true;
        }
        #endregion

        #region Events

        #endregion

        #region Properties & Indexers

        #endregion

        #region Commands

        #endregion

        #region Public & Override Methods

        #endregion

        #region Event Handling

        #endregion
    }
}
