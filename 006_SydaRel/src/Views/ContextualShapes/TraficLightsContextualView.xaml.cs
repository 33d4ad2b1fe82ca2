/*
 * Builds a contextual view for one PowerPoint shape. It creates the view model and loads it from
 * the shape, then initializes the base view with the same shape. Only then does it build the XAML
 * and bind to the model.
 */
using PuTranslations.Properties;
using System.Windows;
using System.Windows.Controls;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon;
using PuCommon.Properties;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Views.ContextualShapes
{
    /// <summary>
    /// Logique d'interaction pour TraficLightsContextualView.xaml
    /// </summary>
    public partial class TraficLightsContextualView
    {
        protected override string PuTitle => Translations.TRAFFIC_LIGHTS_CONTEXTUAL_VIEW;

        private readonly TrafficLightsContextualViewModel _viewModel;
        public TraficLightsContextualView(Shape shape)
        {
            _viewModel = new TrafficLightsContextualViewModel();
            ViewModelPpt = _viewModel;
            _viewModel.Initialize(shape);
            Initialize(shape);
            InitializeComponent();
            DataContext = _viewModel;
            // Keeps any Close action already set on the view model, and otherwise points it at
            // this view's Close.
            if (_viewModel.Close == null) _viewModel.Close = Close;
        }
    }
}
