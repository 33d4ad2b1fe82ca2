/*
 * Code-behind for a contextual window attached to one PowerPoint shape, built on the top-left
 * contextual tag shape base window. The constructor passes the messenger to the base and stores
 * the injected view model. It then hands the view model to the base as PptViewModel and lets the
 * base initialize from the shape and screen service. Next it wraps the shape, with the undo and
 * color services, in a PptShape for the view model. Only then does it build the XAML and bind it
 * to the view model. The view model decides whether a given selection closes the window.
 */
using Microsoft.Office.Interop.PowerPoint;
using GalaSoft.MvvmLight;
using SydaRel.ViewModels.ContextualShapes;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Views.Controls;
using PuOfficeComWrapper.Office;
using ZaltaVan.ViewModels.Common;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using PuCommon.Model.Screens;
using System.Windows.Media.Animation;
using ZaltaVan.Model.Interfaces.Services;


namespace SydaRel.Views.ContextualShapes
{
    /// <summary>
    /// Interaction logic for ArrowsContextualTagShapeView.xaml
    /// </summary>
    public partial class ArrowsContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
    {
        private readonly ArrowsContextualTagShapeViewModel _viewModel;

        #region Constructor

        internal ArrowsContextualTagShapeView
        (
             Shape shape
           , GalaSoft.MvvmLight.Messaging.IMessenger messenger
           , IScreenService screenService
           , IOfficeUndoService officeUndoService
           , IOfficeColorManager officeColorManager
           , ArrowsContextualTagShapeViewModel viewModel
        ) : base(messenger)
        {
            _viewModel = viewModel;
                        
            PptViewModel = _viewModel;


            DoInitialize(shape, screenService);
                       
            #region InitializeComponent();

            _viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

            InitializeComponent();

            this.DataContext = _viewModel;
            // A Close delegate the view model already holds is kept; only a missing one is set to
            // this window's Close.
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


        #region BaseWindow

        protected override bool MustClose(Selection selection)
        {
            return _viewModel.MustClose(selection);
        }

        #endregion //BaseWindow
    }
}
