/*
 * Code-behind for the value chain contextual window on one PowerPoint shape, built on the top-left
 * contextual tag shape base window, with its title from the value chain translation entry. The
 * constructor stores the injected view model, hands it to the base as PptViewModel and lets the
 * base initialize from the shape and screen service. It then wraps the shape, with the undo and
 * color services, in a PptShape for the view model, and only then builds the XAML and sets the
 * data context. The view model decides whether a selection closes the window.
 */
using Microsoft.Office.Interop.PowerPoint;
using GalaSoft.MvvmLight;
using SydaRel.ViewModels.ContextualShapes;
using PuOfficeComWrapper.Ppt;
using SydaRel.ViewModels.Interfaces;
using ZaltaVan.Views.Controls;
using PuOfficeComWrapper.Office;
using ZaltaVan.ViewModels.Common;
using PuCommon.Model.Screens;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.ContextualShapes
{
    /// <summary>
    /// Interaction logic for ValueChainContextualTagShapeView.xaml
    /// </summary>
    public partial class ValueChainContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
    {
        private readonly ValueChainContextualTagShapeViewModel _viewModel;

        #region Constructor

        internal ValueChainContextualTagShapeView
        (
             Shape shape
           , GalaSoft.MvvmLight.Messaging.IMessenger messenger
           , PuCommon.Model.Screens.IScreenService screenService
           , IOfficeUndoService officeUndoService
           , IOfficeColorManager officeColorManager
           , ValueChainContextualTagShapeViewModel viewModel
        ) : base(messenger)
        {
            _viewModel = viewModel;
                        
            PptViewModel = _viewModel;

            DoInitialize(shape, screenService);

            #region InitializeComponent();

            _viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

            InitializeComponent();

            this.DataContext = _viewModel;
            // An existing Close delegate is kept; otherwise it is set to this window's Close.
            if (_viewModel.Close == null)
                _viewModel.Close = this.Close;

            #endregion // InitializeComponent();
        }

        #endregion //Constructor

        #region Protected properties

        protected override string PuTitle
        {
            get
            {
                return PuTranslations.Properties.Translations.VALUE_CHAIN;
            }
        }

        #endregion //Protected properties

        #region Base protected methods

        protected override bool MustClose(Selection selection)
        {
            return _viewModel.MustClose(selection);
        }

        #endregion //Base protected methods
    }
}
