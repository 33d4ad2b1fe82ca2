/*
 * Hosts the gauge contextual tag editor for a PowerPoint shape. The constructor registers the
 * injected view model with the base view, gives it a PptShape wrapper built from the shape and the
 * undo and color services, and then loads the XAML with the view model as DataContext. Closing is
 * decided by the view model through MustClose.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon.Model.Screens;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.ContextualShapes
{
    /// <summary>
    /// Interaction logic for GaugeContextualTagShapeView.xaml
    /// </summary>
    public partial class GaugeContextualTagShapeView
    {
        #region Fields

        private readonly GaugeContextualTagShapeViewModel _viewModel;

        #endregion

        #region Constructors

        /// <summary>
        /// The base view and the view model must be set up before InitializeComponent, so bindings
        /// find an initialized view model.
        /// </summary>
        internal GaugeContextualTagShapeView(Shape shape,
            IMessenger messenger,
            IScreenService screenService,
            IOfficeUndoService officeUndoService,
            IOfficeColorManager officeColorManager,
            GaugeContextualTagShapeViewModel viewModel)
            : base(messenger)
        {
            _viewModel = viewModel;
            PptViewModel = _viewModel;
            DoInitialize(shape, screenService);

            _viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));
            InitializeComponent();
            DataContext = _viewModel;

            // The window's Close is used only if the view model has no close action of its own.
            _viewModel.Close ??= Close;
        }

        #endregion

        #region Properties and indexers

        protected override string PuTitle => Translations.GAUGE_CONTEXTUAL_VIEW;

        #endregion

        #region Methods

        /// <summary>
        /// The view model checks the new selection and returns whether to close.
        /// </summary>
        protected override bool MustClose(Selection selection)
        {
            return _viewModel.MustClose(selection);
        }

        #endregion
    }
}
