/*
 * Backs the contextual window for several selected shapes. It passes itself, as IOrganizeSettings,
 * to an organize manager that reads the margins, counts, spacings and selection from it. The
 * constructor stores the selection, measures its margins to the slide edges and asks the manager
 * for starting row and column counts. It writes those counts to the fields so that no organize run
 * starts during construction. Later changes to either count re-measure the margins and call the
 * manager again, and a non-null shape range it returns replaces the stored selection.
 */
using ZaltaVan.ViewModels.Common;
using System.Windows.Input;
using ZaltaVan.Model.FeatureUsages;
using SydaRel.Model.Helpers;
using SydaRel.Model.Organize;
using SydaRel.Model.UserSettings;
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model.Resources;
using Microsoft.Office.Interop.PowerPoint;
using System.Windows.Media;
using ZaltaVan.Model.Office;

namespace SydaRel.ViewModels.ContextualShapes.Organize
{
    internal class OrganizeContextualMultipleShapeViewModel : PptBaseWindowContextualMultipleShapeViewModel, IOrganizeSettings
    {
        public ImageSource OrganizeImage { get; } = ResourcesManager.GetImageSource("organize_thumbnails_40x40.png");
        public ImageSource RowsImage { get; } = ResourcesManager.GetImageSource("rows_43x42.png");
        public ImageSource ColumnsImage { get; } = ResourcesManager.GetImageSource("columns_42x42.png");

        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        private ICommand _organizeCommand;
        private readonly IOrganizeManager _organizeManager;
        private int _rowsQuantity;
        private int _columnsQuantity;

        public OrganizeContextualMultipleShapeViewModel(IOfficeColorProvider colorProvider, IUserSettingsManagerPpt userSettingsPpt, IOrganizeManager organizeManager, ShapeRange shapeRange) : base(colorProvider)
        {
            try
            {
                _canClose = false;
                _userSettingsPpt = userSettingsPpt;
                _organizeManager = organizeManager;
                SelectedShapes = shapeRange;
                // The margins are filled before GetQuantity receives this object.
                RefreshBoundaries();

                var organizeQuantity = _organizeManager.GetQuantity(this);
                // The backing fields are set directly, because the property setters would call
                // DynamicOrganize.
                _rowsQuantity = organizeQuantity.RowsQuantity;
                _columnsQuantity = organizeQuantity.ColumnsQuantity;
            }
            finally
            {
                _canClose = true;
            }
        }

        public ICommand OrganizeCommand => _organizeCommand ?? (_organizeCommand = RelayCommandFactory.CreateRelayCommand(DynamicOrganize));

        private void RefreshBoundaries()
        {
            var marginBoundaries = GetMarginBoundaries(SelectedShapes);
            MarginLeft = marginBoundaries.Left;
            MarginTop = marginBoundaries.Top;
            MarginRight = marginBoundaries.Right;
            MarginBottom = marginBoundaries.Bottom;
        }

        /// <summary>
        /// The shared bounding box of all shapes is found: the smallest Left and Top, and the
        /// largest right and bottom edges, which maxWidth and maxHeight actually hold. Right and
        /// bottom margins are the gaps from those edges to the slide width and height. For example,
        /// on a 960-wide slide, shapes at Left 100 Width 200 and Left 400 Width 100 give a left
        /// margin of 100 and a right margin of 960 − 500 = 460.
        /// </summary>
        internal static OrganizeMarginBoundaries GetMarginBoundaries(ShapeRange shapeRange)
        {
            var minLeft = float.MaxValue;
            var minTop = float.MaxValue;
            var maxWidth = float.MinValue;
            var maxHeight = float.MinValue;

            var slideWidth = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth;
            var slideHeight = ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight;

            // With an empty range, the four extremes stay at float.MaxValue and float.MinValue and
            // go on to Round unchanged.
            foreach (Shape shape in shapeRange)
            {
                if (shape.Left < minLeft)
                {
                    minLeft = shape.Left;
                }

                if (shape.Top < minTop)
                {
                    minTop = shape.Top;
                }

                if ((shape.Left + shape.Width) > maxWidth)
                {
                    maxWidth = shape.Left + shape.Width;
                }

                if ((shape.Top + shape.Height) > maxHeight)
                {
                    maxHeight = shape.Top + shape.Height;
                }
            }

            // The constructor arguments are in the order left, right, top, bottom, not left, top,
            // right, bottom.
            return new OrganizeMarginBoundaries(minLeft.Round(), (slideWidth - maxWidth).Round(), minTop.Round(), (slideHeight - maxHeight).Round());
        }

        private void DynamicOrganize()
        {
            // The static DynamicOrganizeProcessing flag is set before the margins are re-measured
            // and the manager is called.
            WorkaroundHelper.DynamicOrganizeProcessing = true;

            RefreshBoundaries();
            var selectedShapes = _organizeManager.OrganizeShapes(this);
            // A null result keeps the previous selection for the next run.
            if (selectedShapes != null)
            {
                SelectedShapes = selectedShapes;   
            }
        }

        public ShapeRange SelectedShapes { get; private set; }

        public int RowsQuantity
        {
            get => _rowsQuantity;
            set
            {
                // SetProperty returns true only on a real change, so assigning the current count
                // does not reorganize.
                if (SetProperty(ref _rowsQuantity, value))
                {
                    DynamicOrganize();
                }
            }
        }

        public int ColumnsQuantity
        {
            get => _columnsQuantity;
            set
            {
                if (SetProperty(ref _columnsQuantity, value))
                {
                    DynamicOrganize();
                }
            }
        }

        public int MarginLeft { get; private set; }
        public int MarginTop { get; private set; }
        public int MarginRight { get; private set; }
        public int MarginBottom { get; private set; }
        /// <summary>
        /// Both spacings are read from user settings on every access, so a changed setting applies
        /// to the next organize run.
        /// </summary>
        public int RowsSpacing => _userSettingsPpt.OrganizeRowsSpacing;

        public int ColumnsSpacing => _userSettingsPpt.OrganizeColumnsSpacing;

        /// <summary>
        /// This always reports true to the organize manager.
        /// </summary>
        public bool AutoFillGrid => true;
    }
}
