/*
 * Code-behind for a contextual window on one PowerPoint shape, built on the top-left contextual
 * tag shape base window. The constructor stores the injected view model, hands it to the base as
 * PptViewModel and lets the base initialize from the shape and screen service. It then wraps the
 * shape in a PptShape for the view model, and only after that builds and binds the XAML. A combo
 * box selection change is forwarded to the view model as an index. The view model also decides
 * whether a selection closes the window.
 */
using Microsoft.Office.Interop.PowerPoint;
using GalaSoft.MvvmLight;
using SydaRel.ViewModels.Interfaces;
using SydaRel.ViewModels.ContextualShapes;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Views.Controls;
using PuOfficeComWrapper.Office;
using ZaltaVan.ViewModels.Common;
using PuCommon.Model.Screens;
using System.Windows.Controls;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.ContextualShapes
{
    /// <summary>
    /// Interaction logic for RelationshipContextualTagShapeView.xaml
    /// </summary>
    public partial class RelationshipContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
    {
        private readonly RelationshipContextualTagShapeViewModel _viewModel;

        #region Constructor

        internal RelationshipContextualTagShapeView
        (
             Shape shape
           , GalaSoft.MvvmLight.Messaging.IMessenger messenger
           , IScreenService screenService
           , IOfficeUndoService officeUndoService
           , IOfficeColorManager officeColorManager
           , RelationshipContextualTagShapeViewModel viewModel
        ) : base(messenger)
        {
            _viewModel = viewModel;
            
            PptViewModel = _viewModel;
                        
            DoInitialize(shape, screenService);

            #region InitializeComponent();

            _viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

            InitializeComponent();

            this.DataContext = _viewModel;
            // An existing Close delegate is kept; a missing one is set to this window's Close.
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
                return PuTranslations.Properties.Translations.RELATIONSHIP_CONTEXTUAL_VIEW;
            }
        }

        #endregion //Protected properties


        #region Private methods

        /// <summary>
        /// Handler for a combo box SelectionChanged event; it does nothing when there is no view
        /// model or the sender is not a ComboBox.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_viewModel == null)
                return;

            ComboBox senderComboBox = sender as ComboBox;

            // SelectedIndex is -1 when nothing is selected, and that value is passed on unchanged.
            if (senderComboBox != null)
                _viewModel.OnSelectionChange(senderComboBox.SelectedIndex);

        }

        #endregion //Private methods



        #region BaseWindow

        protected override bool MustClose(Selection selection)
        {
            return _viewModel.MustClose(selection);
        }

        #endregion //BaseWindow
    }
}
