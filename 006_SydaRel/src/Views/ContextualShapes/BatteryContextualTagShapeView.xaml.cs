/*
 * Hosts the battery contextual tag editor for a PowerPoint shape. The constructor passes the shape
 * to the base view and to the injected view model, then loads the XAML and binds it to that view
 * model. The base class asks MustClose whether the view should close, and the view model answers.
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
    /// Interaction logic for BatteryContextualTagShapeView.xaml
    /// </summary>
    public partial class BatteryContextualTagShapeView
    {
        #region Fields

        private readonly BatteryContextualTagShapeViewModel _viewModel;

        #endregion

        #region Constructors

        /// <summary>
        /// The order matters: the base view receives the view model and shape first, then the view
        /// model gets a PptShape wrapper built from the same undo and color services. Only after
        /// that are the XAML loaded and the DataContext set.
        /// </summary>
        internal BatteryContextualTagShapeView(Shape shape,
            IMessenger messenger,
            IScreenService screenService, IOfficeUndoService officeUndoService, IOfficeColorManager officeColorManager, BatteryContextualTagShapeViewModel viewModel)
            : base(messenger)
        {
            _viewModel = viewModel;
            PptViewModel = _viewModel;
            DoInitialize(shape, screenService);

            _viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));
            InitializeComponent();
            DataContext = _viewModel;
            // `??=` keeps any close action the view model already has and only wires in the
            // window's Close when none is set.
            _viewModel.Close ??= Close;
        }

        #endregion

        #region Properties and indexers

        protected override string PuTitle => Translations.BATTERY_CONTEXTUAL_VIEW;

        #endregion

        #region Methods

        /// <summary>
        /// Hands the PowerPoint Selection to the view model, which decides whether this view should
        /// close.
        /// </summary>
        protected override bool MustClose(Selection selection)
        {
            return _viewModel.MustClose(selection);
        }

        #endregion
    }
}
