/*
 * Shows a contextual window for an agenda-designer tagged shape. The injected view model becomes
 * PptViewModel, and the base class is initialized with the shape and screen service. The view
 * model is then initialized with a PptShape wrapping the shape, and only after that is the XAML
 * loaded and bound. Whether a selection change closes the window is left to the view model.
 */
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels.ContextualShapes.Agenda;
using PuCommon.Model.Screens;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using ZaltaVan.Model.Interfaces.Services;


namespace SydaRel.Views.ContextualShapes.Agenda
{
    /// <summary>
    /// Interaction logic for AgendaDesignerContextualTagShapeView.xaml
    /// </summary>
    public partial class AgendaDesignerContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
    {
        private readonly AgendaDesignerContextualTagShapeViewModel _viewModel;

        internal AgendaDesignerContextualTagShapeView(Shape shape,
            string tagValue,
            IMessenger messenger,
            IScreenService screenService,
            IOfficeUndoService officeUndoService,
            IOfficeColorManager officeColorManager,
            AgendaDesignerContextualTagShapeViewModel viewModel) : base(messenger)
        {
            _viewModel = viewModel;
            PptViewModel = _viewModel;

            // DoInitialize and the view model's Initialize both run before InitializeComponent and
            // the DataContext assignment, so the view model is already set up when the XAML binds
            // to it.
            DoInitialize(shape, screenService);

            _viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

            this.InitializeComponent();
            this.DataContext = _viewModel;

            if (_viewModel.Close is null)
            {
                _viewModel.Close = Close;
            }
        }

        protected override string PuTitle => Translations.AGENDA_DESIGNER_CONTEXTUAL_VIEW;

        protected override bool MustClose(Selection selection)
        {
            return _viewModel.MustClose(selection);
        }
    }
}
