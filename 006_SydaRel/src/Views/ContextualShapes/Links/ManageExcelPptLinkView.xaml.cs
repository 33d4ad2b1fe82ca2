/*
 * Code-behind for a contextual window on one PowerPoint shape, built on the top-left contextual
 * tag shape base window. Construction follows a fixed order: store the view model and hand it to
 * the base, then let the base initialize from the shape and screen service. After that, give the
 * view model a PptShape wrapper, build the XAML and set the data context. Unlike the views that
 * ask their view model, this one reports that it must close for any selection. It also lets the
 * view model clean up when the window closes.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels.ContextualShapes.Links;
using System;
using GalaSoft.MvvmLight;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Views.Controls;
using PuOfficeComWrapper.Office;
using SydaRel.ViewModels.Library;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.ContextualShapes.Links
{
    /// <summary>
    /// Interaction logic for ManageExcelPptLinkView.xaml
    /// </summary>
    public partial class ManageExcelPptLinkView : PptBaseWindowTopLeftContextualTagShape
    {
        private readonly ManageExcelPptLinkViewModel _viewModel;

        #region Constructor

        internal ManageExcelPptLinkView
        (
             Shape shape
           , GalaSoft.MvvmLight.Messaging.IMessenger messenger
           , PuCommon.Model.Screens.IScreenService screenService
           , IOfficeUndoService officeUndoService
           , IOfficeColorManager officeColorManager
           , ManageExcelPptLinkViewModel viewModel
        ) : base(messenger)
        {
            _viewModel = viewModel;
                        
            PptViewModel = _viewModel;

            DoInitialize(shape, screenService);
                       
            #region InitializeComponent();

            // The view model gets its shape before InitializeComponent and the DataContext
            // assignment bind the XAML to it.
            _viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

            InitializeComponent();

            this.DataContext = _viewModel;
            // An existing Close delegate is kept; otherwise the view model closes this window.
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
                return PuTranslations.Properties.Translations.MANAGE_EXCEL_CHART_LINKS_PROPER;
            }
        }

        #endregion //Protected properties


        #region BaseWindow

        protected override void OnClosed(EventArgs e)
        {
            _viewModel.Cleanup();

            base.OnClosed(e);
        }

        protected override bool MustClose(Selection selection)
        {
            return true;
        }

        #endregion //BaseWindow
    }
}
