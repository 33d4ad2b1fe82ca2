/*
 * Code-behind for the pyramid contextual window on one PowerPoint shape, built on the top-right
 * contextual tag shape base window, with its title taken from the pyramid translation entry. The
 * constructor stores the injected view model, hands it to the base as PptViewModel and lets the
 * base initialize from the shape and screen service. It then wraps the shape, with the undo and
 * color services, in a PptShape for the view model, and only then builds and binds the XAML. The
 * view model decides whether a selection closes the window.
 */
using Microsoft.Office.Interop.PowerPoint;
using GalaSoft.MvvmLight;
using SydaRel.ViewModels.ContextualShapes;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Views.Controls;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;


namespace SydaRel.Views.ContextualShapes
{
    /// <summary>
    /// Interaction logic for PyramidContextualTagShapeView.xaml
    /// </summary>
    public partial class PyramidContextualTagShapeView : PptBaseWindowTopRightContextualTagShape
    {
        private readonly PyramidContextualTagShapeViewModel _viewModel;

        #region Constructor

        internal PyramidContextualTagShapeView
        (
             Shape shape
           , GalaSoft.MvvmLight.Messaging.IMessenger messenger
           , PuCommon.Model.Screens.IScreenService screenService
           , IOfficeUndoService officeUndoService
           , IOfficeColorManager officeColorManager
           , PyramidContextualTagShapeViewModel viewModel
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
                return PuTranslations.Properties.Translations.PYRAMID;
            }
        }

        #endregion //Protected properties


        #region BaseWindow

        protected override bool MustClose(Selection selection)
        {
            return _viewModel.MustClose(selection);
        }

        #endregion //BaseWindow
    }
}
