/*
 * Window code for the agenda designer contextual view. Its constructor creates the view model from
 * the service provider and initializes the window with the shape. It then initializes the view
 * model with the tag value and the shape. All of this happens before the XAML is loaded and the
 * view model becomes the DataContext. The view model's Close delegate defaults to the window's own
 * Close.
 */
using ZaltaVan.Model.Interfaces.Services;
namespace SydaRel.Views.ContextualShapes.Agenda
{
    using SydaRel.Model.Interfaces.Services;
    using SydaRel.ViewModels.ContextualShapes;
    using SydaRel.ViewModels.ContextualShapes.Agenda;
    using Microsoft.Office.Interop.PowerPoint;

    public partial class AgendaDesignerContextualView : BaseWindowContextualPpt
    {
        #region Fields
        private readonly AgendaDesignerContextualViewModel _viewModel;
        #endregion

        #region Constructors
        public AgendaDesignerContextualView(Shape shape, string tagValue, IPuServiceProvider serviceProviderPpt)
        {
            _viewModel = new AgendaDesignerContextualViewModel(serviceProviderPpt);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(tagValue);
            ((BaseWindowContextualPptViewModel)_viewModel).Initialize(shape);
            InitializeComponent();
            DataContext = _viewModel;
            // A Close handler the view model already has is kept. Otherwise, closing from the view
            // model closes this window.
            if (_viewModel.Close == null)
            {
                _viewModel.Close = Close;
            }
        }

        protected override string PuTitle => PuCommon.Properties.Translations.AGENDA_DESIGNER_CONTEXTUAL_VIEW;
        #endregion
    }
}
