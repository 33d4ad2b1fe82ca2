/*
 * Window for a Gantt shape in PowerPoint that builds its view model from the shape, binds to it,
 * and lets that view model decide when a selection change closes it.
 */
using System.Windows;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes.Charts;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;

namespace SydaRel.Views.ContextualShapes.Charts
{
    public partial class GanttContextualTagShapeView : BaseWindowContextualTagShapePpt
    {
        private readonly GanttContextualTagShapeViewModel _viewModel;

        protected override string PuTitle => Translations.GANTT_CONTEXTUAL_VIEW;
        
        public GanttContextualTagShapeView(Microsoft.Office.Interop.PowerPoint.Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new GanttContextualTagShapeViewModel(serviceProvider);
            // The view model is handed to the base class and initialized with the shape before the
            // XAML is loaded and bound.
            ViewModelPpt = _viewModel;

            this.DoInitialize(shape);
            _viewModel.Initialize(shape);
            InitializeComponent();

            DataContext = _viewModel;

            // TryClose becomes the close action only when none was set, so one set during
            // initialization is kept.
            if (_viewModel.Close == null)
            {
                _viewModel.Close = this.TryClose;
            }
        }

        protected override bool MustClose(Microsoft.Office.Interop.PowerPoint.Selection selection)
        {
            return  _viewModel.MustClose(selection);
        }

    }
}
